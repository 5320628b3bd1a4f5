/*
 * Shows or hides a selection panel and records which of four choices the player picked. A tap that
 * begins on jantcont toggles the tekers panel, and a tap that ends on one of the texts jant1 to
 * jant4 while the panel is shown makes that choice current. The choice is kept in two ways: in the
 * static flags jant1s to jant4s, which jantstatic reads, and by making object M active and the
 * other three inactive on each of eight cars. Start applies choice 1 and hides the panel, so after
 * Start and after every pick exactly one flag is true.
 */
using System;
[System.Serializable]
public class jantmenu : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Tap target that shows and hides the panel; only its hit area is used, through HitTest on the
    /// touch's screen position.
    /// </summary>
    public UnityEngine.GUITexture jantcont;

    /// <summary>
    /// Panel object whose active state both shows the choices and gates them: picks are ignored
    /// while it is inactive.
    /// </summary>
    public UnityEngine.GameObject tekers;

    

    /// <summary>
    /// Tap targets for choices 1 to 4, tested with HitTest when a touch ends; jant1 to jant4 map to
    /// the flags jant1s to jant4s.
    /// </summary>
    public UnityEngine.GUIText jant1;

    public UnityEngine.GUIText jant2;

    public UnityEngine.GUIText jant3;

    public UnityEngine.GUIText jant4;

    

    /// <summary>
    /// Car 1's objects, one per choice: tekerMcar1 is active only while choice M is current.
    /// </summary>
    public UnityEngine.GameObject teker1car1;

    public UnityEngine.GameObject teker2car1;

    public UnityEngine.GameObject teker3car1;

    public UnityEngine.GameObject teker4car1;

    

    /// <summary>
    /// Car 2's four objects in the same order; every car from 1 to 8 has one object per choice, 32
    /// references in all.
    /// </summary>
    public UnityEngine.GameObject teker1car2;

    public UnityEngine.GameObject teker2car2;

    public UnityEngine.GameObject teker3car2;

    public UnityEngine.GameObject teker4car2;

    

    public UnityEngine.GameObject teker1car3;

    public UnityEngine.GameObject teker2car3;

    public UnityEngine.GameObject teker3car3;

    public UnityEngine.GameObject teker4car3;

    

    public UnityEngine.GameObject teker1car4;

    public UnityEngine.GameObject teker2car4;

    public UnityEngine.GameObject teker3car4;

    public UnityEngine.GameObject teker4car4;

    

    public UnityEngine.GameObject teker1car5;

    public UnityEngine.GameObject teker2car5;

    public UnityEngine.GameObject teker3car5;

    public UnityEngine.GameObject teker4car5;

    

    public UnityEngine.GameObject teker1car6;

    public UnityEngine.GameObject teker2car6;

    public UnityEngine.GameObject teker3car6;

    public UnityEngine.GameObject teker4car6;

    

    public UnityEngine.GameObject teker1car7;

    public UnityEngine.GameObject teker2car7;

    public UnityEngine.GameObject teker3car7;

    public UnityEngine.GameObject teker4car7;

    

    /// <summary>
    /// Car 8, the last group; Start and each pick branch end with these four objects.
    /// </summary>
    public UnityEngine.GameObject teker1car8;

    public UnityEngine.GameObject teker2car8;

    public UnityEngine.GameObject teker3car8;

    public UnityEngine.GameObject teker4car8;

    

    /// <summary>
    /// Current choice, held by the type rather than an instance, so jantstatic reads it as
    /// jantmenu.jant1s and it keeps its value across scene loads. All four are false by default
    /// until Start runs; after that exactly one is true.
    /// </summary>
    [System.NonSerialized()]
    public static bool jant1s;

    /// <summary>
    /// True only while choice 2 is current.
    /// </summary>
    [System.NonSerialized()]
    public static bool jant2s;

    [System.NonSerialized()]
    public static bool jant3s;

    [System.NonSerialized()]
    public static bool jant4s;

    

    /// <summary>
    /// Empty; Unity creates the component, so setup lives in Start.
    /// </summary>
    public jantmenu()
    {
    }
    /// <summary>
    /// Resets to choice 1 each time this component starts, overwriting any earlier pick held in the
    /// static flags. Example: the player picked choice 3, leaves and comes back to this scene; here
    /// jant3s is cleared and jant1s is set again.
    /// </summary>
    public void Start()
    {
        jant1s = true;
        jant2s = false;
        jant3s = false;
        jant4s = false;
        // The panel starts hidden, so no pick is possible until a tap on jantcont shows it.
        tekers.gameObject.active = false;
        //car1
        teker1car1.gameObject.active = true;
        // For each car, object 1 is on and objects 2 to 4 are off, matching jant1s = true above;
        // any unassigned field throws and stops the rest of Start.
        teker2car1.gameObject.active = false;
        teker3car1.gameObject.active = false;
        teker4car1.gameObject.active = false;

        //car2
        teker1car2.gameObject.active = true;
        teker2car2.gameObject.active = false;
        teker3car2.gameObject.active = false;
        teker4car2.gameObject.active = false;

        //car3
        teker1car3.gameObject.active = true;
        teker2car3.gameObject.active = false;
        teker3car3.gameObject.active = false;
        teker4car3.gameObject.active = false;

        //car4
        teker1car4.gameObject.active = true;
        teker2car4.gameObject.active = false;
        teker3car4.gameObject.active = false;
        teker4car4.gameObject.active = false;

        //car5
        teker1car5.gameObject.active = true;
        teker2car5.gameObject.active = false;
        teker3car5.gameObject.active = false;
        teker4car5.gameObject.active = false;

        //car6
        teker1car6.gameObject.active = true;
        teker2car6.gameObject.active = false;
        teker3car6.gameObject.active = false;
        teker4car6.gameObject.active = false;

        //car7
        teker1car7.gameObject.active = true;
        teker2car7.gameObject.active = false;
        teker3car7.gameObject.active = false;
        teker4car7.gameObject.active = false;

        //car8
        teker1car8.gameObject.active = true;
        teker2car8.gameObject.active = false;
        teker3car8.gameObject.active = false;
        teker4car8.gameObject.active = false;
    }

    

    public void Update()
    {
        // Each touch is checked against every target on its own, in the order container, 1, 2, 3,
        // 4; when several touches end on choices in the same frame, the last one processed
        // decides.
        foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
        {
            //Jant Container
            if (touch.phase == UnityEngine.TouchPhase.Began && jantcont.HitTest(touch.position))
            {
                // Toggles on Began, so the panel flips once per tap rather than on every frame the
                // finger stays down. A tap that hides the panel here also blocks a pick when that
                // same touch ends over a choice text, because the Ended checks need the panel
                // active.
                if (tekers.gameObject.active)
                {
                    tekers.gameObject.active = false;
                }
                else
                {
                    // The panel is inactive here, so this shows it.
                    if (!tekers.gameObject.active) { tekers.gameObject.active = true; }
                    
                }
            }

            //Jant 1
            if (touch.phase == UnityEngine.TouchPhase.Ended && jant1.HitTest(touch.position) && tekers.gameObject.active)
            {
                // Pick 1: all four flags are written, not just the new one, so exactly one stays
                // true.
                jant1s = true;
                jant2s = false;
                jant3s = false;
                jant4s = false;

        //car1
        teker1car1.gameObject.active = true;
        // Object 1 on and the rest off for every car; a new car has to be added here, in the other
        // three branches and in Start.
        teker2car1.gameObject.active = false;
        teker3car1.gameObject.active = false;
        teker4car1.gameObject.active = false;

        //car2
        teker1car2.gameObject.active = true;
        teker2car2.gameObject.active = false;
        teker3car2.gameObject.active = false;
        teker4car2.gameObject.active = false;

        //car3
        teker1car3.gameObject.active = true;
        teker2car3.gameObject.active = false;
        teker3car3.gameObject.active = false;
        teker4car3.gameObject.active = false;

        //car4
        teker1car4.gameObject.active = true;
        teker2car4.gameObject.active = false;
        teker3car4.gameObject.active = false;
        teker4car4.gameObject.active = false;

        //car5
        teker1car5.gameObject.active = true;
        teker2car5.gameObject.active = false;
        teker3car5.gameObject.active = false;
        teker4car5.gameObject.active = false;

        //car6
        teker1car6.gameObject.active = true;
        teker2car6.gameObject.active = false;
        teker3car6.gameObject.active = false;
        teker4car6.gameObject.active = false;

        //car7
        teker1car7.gameObject.active = true;
        teker2car7.gameObject.active = false;
        teker3car7.gameObject.active = false;
        teker4car7.gameObject.active = false;

        //car8
        teker1car8.gameObject.active = true;
        teker2car8.gameObject.active = false;
        teker3car8.gameObject.active = false;
        teker4car8.gameObject.active = false;
            }

            //Jant 2
            if (touch.phase == UnityEngine.TouchPhase.Ended && jant2.HitTest(touch.position) && tekers.gameObject.active)
            {
                // Pick 2: flag 2 is set and the rest cleared, in a different order from pick 1 but
                // with the same kind of end state.
                jant2s = true;
                jant1s = false;
                jant3s = false;
                jant4s = false;
                //car1
        teker1car1.gameObject.active = false;
        // Example: after this branch teker2car1 through teker2car8 are active and the other 24 car
        // objects are inactive.
        teker2car1.gameObject.active = true;
        teker3car1.gameObject.active = false;
        teker4car1.gameObject.active = false;

        //car2
        teker1car2.gameObject.active = false;
        teker2car2.gameObject.active = true;
        teker3car2.gameObject.active = false;
        teker4car2.gameObject.active = false;

        //car3
        teker1car3.gameObject.active = false;
        teker2car3.gameObject.active = true;
        teker3car3.gameObject.active = false;
        teker4car3.gameObject.active = false;

        //car4
        teker1car4.gameObject.active = false;
        teker2car4.gameObject.active = true;
        teker3car4.gameObject.active = false;
        teker4car4.gameObject.active = false;

        //car5
        teker1car5.gameObject.active = false;
        teker2car5.gameObject.active = true;
        teker3car5.gameObject.active = false;
        teker4car5.gameObject.active = false;

        //car6
        teker1car6.gameObject.active = false;
        teker2car6.gameObject.active = true;
        teker3car6.gameObject.active = false;
        teker4car6.gameObject.active = false;

        //car7
        teker1car7.gameObject.active = false;
        teker2car7.gameObject.active = true;
        teker3car7.gameObject.active = false;
        teker4car7.gameObject.active = false;

        //car8
        teker1car8.gameObject.active = false;
        teker2car8.gameObject.active = true;
        teker3car8.gameObject.active = false;
        teker4car8.gameObject.active = false;
            }

            //Jant 3
            if (touch.phase == UnityEngine.TouchPhase.Ended && jant3.HitTest(touch.position) && tekers.gameObject.active)
            {
                // Pick 3: the same pattern with index 3.
                jant3s = true;
                jant2s = false;
                jant1s = false;
                jant4s = false;
                //car1
        teker1car1.gameObject.active = false;
        teker2car1.gameObject.active = false;
        // Each branch sets all 32 car objects rather than only the changed ones, so the result
        // does not depend on the previous choice.
        teker3car1.gameObject.active = true;
        teker4car1.gameObject.active = false;

        //car2
        teker1car2.gameObject.active = false;
        teker2car2.gameObject.active = false;
        teker3car2.gameObject.active = true;
        teker4car2.gameObject.active = false;

        //car3
        teker1car3.gameObject.active = false;
        teker2car3.gameObject.active = false;
        teker3car3.gameObject.active = true;
        teker4car3.gameObject.active = false;

        //car4
        teker1car4.gameObject.active = false;
        teker2car4.gameObject.active = false;
        teker3car4.gameObject.active = true;
        teker4car4.gameObject.active = false;

        //car5
        teker1car5.gameObject.active = false;
        teker2car5.gameObject.active = false;
        teker3car5.gameObject.active = true;
        teker4car5.gameObject.active = false;

        //car6
        teker1car6.gameObject.active = false;
        teker2car6.gameObject.active = false;
        teker3car6.gameObject.active = true;
        teker4car6.gameObject.active = false;

        //car7
        teker1car7.gameObject.active = false;
        teker2car7.gameObject.active = false;
        teker3car7.gameObject.active = true;
        teker4car7.gameObject.active = false;

        //car8
        teker1car8.gameObject.active = false;
        teker2car8.gameObject.active = false;
        teker3car8.gameObject.active = true;
        teker4car8.gameObject.active = false;
            }

            //Jant 4
            if (touch.phase == UnityEngine.TouchPhase.Ended && jant4.HitTest(touch.position) && tekers.gameObject.active)
            {
                // Pick 4 is checked last, so if a touch ends over several choice texts at once,
                // the highest-numbered one is applied last and wins.
                jant4s = true;
                jant2s = false;
                jant3s = false;
                jant1s = false;
                //car1
        teker1car1.gameObject.active = false;
        teker2car1.gameObject.active = false;
        teker3car1.gameObject.active = false;
        teker4car1.gameObject.active = true;

        //car2
        teker1car2.gameObject.active = false;
        teker2car2.gameObject.active = false;
        teker3car2.gameObject.active = false;
        teker4car2.gameObject.active = true;

        //car3
        teker1car3.gameObject.active = false;
        teker2car3.gameObject.active = false;
        teker3car3.gameObject.active = false;
        teker4car3.gameObject.active = true;

        //car4
        teker1car4.gameObject.active = false;
        teker2car4.gameObject.active = false;
        teker3car4.gameObject.active = false;
        teker4car4.gameObject.active = true;

        //car5
        teker1car5.gameObject.active = false;
        teker2car5.gameObject.active = false;
        teker3car5.gameObject.active = false;
        teker4car5.gameObject.active = true;

        //car6
        teker1car6.gameObject.active = false;
        teker2car6.gameObject.active = false;
        teker3car6.gameObject.active = false;
        teker4car6.gameObject.active = true;

        //car7
        teker1car7.gameObject.active = false;
        teker2car7.gameObject.active = false;
        teker3car7.gameObject.active = false;
        teker4car7.gameObject.active = true;

        //car8
        teker1car8.gameObject.active = false;
        teker2car8.gameObject.active = false;
        teker3car8.gameObject.active = false;
        // Last assignment of the branch; the next touch in this frame, if any, is then checked
        // from the container test again.
        teker4car8.gameObject.active = true;
            }
        }
    }

    /// <summary>
    /// Empty; calling it changes nothing.
    /// </summary>
    public void Main()
    {
    }
}
