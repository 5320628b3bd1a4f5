/*
 * Each frame, reads the four static choice flags of jantmenu and, for every flag that is true,
 * switches on the matching set of objects on all eight cars. The fields form a grid: carNtekerM
 * plus a letter from a to d is one of four objects in set M of car N, so 8 cars, 4 sets and 4
 * objects give 128 references that must be assigned before Update runs. Update only sets objects
 * active; no line in this class deactivates any of them. Because the flags are static, the choice
 * made in jantmenu is visible here even when this component lives in a later scene.
 */
using System;
using UnityEngine;
[System.Serializable]
public class jantstatic : UnityEngine.MonoBehaviour
{
    //car1
    public UnityEngine.GameObject car1teker1a;
    /// <summary>
    /// Set 1 of car 1: these, with car1teker1a above, are switched on whenever jantmenu.jant1s is
    /// true.
    /// </summary>
    public UnityEngine.GameObject car1teker1b;
    public UnityEngine.GameObject car1teker1c;
    public UnityEngine.GameObject car1teker1d;

    /// <summary>
    /// Set 2 of car 1, switched on while jantmenu.jant2s is true; the letter only tells the four
    /// objects of a set apart.
    /// </summary>
    public UnityEngine.GameObject car1teker2a;
    public UnityEngine.GameObject car1teker2b;
    public UnityEngine.GameObject car1teker2c;
    public UnityEngine.GameObject car1teker2d;

    /// <summary>
    /// Set 3 of car 1, tied to jantmenu.jant3s.
    /// </summary>
    public UnityEngine.GameObject car1teker3a;
    public UnityEngine.GameObject car1teker3b;
    public UnityEngine.GameObject car1teker3c;
    public UnityEngine.GameObject car1teker3d;

    /// <summary>
    /// Set 4 of car 1, tied to jantmenu.jant4s; each later car repeats this block of sixteen fields
    /// in the same order.
    /// </summary>
    public UnityEngine.GameObject car1teker4a;
    public UnityEngine.GameObject car1teker4b;
    public UnityEngine.GameObject car1teker4c;
    public UnityEngine.GameObject car1teker4d;

    //car2
    public UnityEngine.GameObject car2teker1a;
    /// <summary>
    /// Car 2 follows the same layout, and its set 1 again answers to jantmenu.jant1s.
    /// </summary>
    public UnityEngine.GameObject car2teker1b;
    public UnityEngine.GameObject car2teker1c;
    public UnityEngine.GameObject car2teker1d;

    public UnityEngine.GameObject car2teker2a;
    public UnityEngine.GameObject car2teker2b;
    public UnityEngine.GameObject car2teker2c;
    public UnityEngine.GameObject car2teker2d;

    public UnityEngine.GameObject car2teker3a;
    public UnityEngine.GameObject car2teker3b;
    public UnityEngine.GameObject car2teker3c;
    public UnityEngine.GameObject car2teker3d;

    public UnityEngine.GameObject car2teker4a;
    public UnityEngine.GameObject car2teker4b;
    public UnityEngine.GameObject car2teker4c;
    public UnityEngine.GameObject car2teker4d;

    //car3
    public UnityEngine.GameObject car3teker1a;
    /// <summary>
    /// Reading jantmenu's flags needs no reference to a jantmenu instance, because they are static;
    /// these object fields are the only references this class holds.
    /// </summary>
    public UnityEngine.GameObject car3teker1b;
    public UnityEngine.GameObject car3teker1c;
    public UnityEngine.GameObject car3teker1d;

    public UnityEngine.GameObject car3teker2a;
    public UnityEngine.GameObject car3teker2b;
    public UnityEngine.GameObject car3teker2c;
    public UnityEngine.GameObject car3teker2d;

    public UnityEngine.GameObject car3teker3a;
    public UnityEngine.GameObject car3teker3b;
    public UnityEngine.GameObject car3teker3c;
    public UnityEngine.GameObject car3teker3d;

    public UnityEngine.GameObject car3teker4a;
    public UnityEngine.GameObject car3teker4b;
    public UnityEngine.GameObject car3teker4c;
    public UnityEngine.GameObject car3teker4d;

    //car4
    public UnityEngine.GameObject car4teker1a;
    /// <summary>
    /// Example of the naming rule: car4teker3b is object b of set 3 on car 4, switched on only
    /// while jantmenu.jant3s is true.
    /// </summary>
    public UnityEngine.GameObject car4teker1b;
    public UnityEngine.GameObject car4teker1c;
    public UnityEngine.GameObject car4teker1d;

    public UnityEngine.GameObject car4teker2a;
    public UnityEngine.GameObject car4teker2b;
    public UnityEngine.GameObject car4teker2c;
    public UnityEngine.GameObject car4teker2d;

    public UnityEngine.GameObject car4teker3a;
    public UnityEngine.GameObject car4teker3b;
    public UnityEngine.GameObject car4teker3c;
    public UnityEngine.GameObject car4teker3d;

    public UnityEngine.GameObject car4teker4a;
    public UnityEngine.GameObject car4teker4b;
    public UnityEngine.GameObject car4teker4c;
    public UnityEngine.GameObject car4teker4d;

    //car5
    public UnityEngine.GameObject car5teker1a;
    public UnityEngine.GameObject car5teker1b;
    public UnityEngine.GameObject car5teker1c;
    public UnityEngine.GameObject car5teker1d;

    public UnityEngine.GameObject car5teker2a;
    public UnityEngine.GameObject car5teker2b;
    public UnityEngine.GameObject car5teker2c;
    public UnityEngine.GameObject car5teker2d;

    public UnityEngine.GameObject car5teker3a;
    public UnityEngine.GameObject car5teker3b;
    public UnityEngine.GameObject car5teker3c;
    public UnityEngine.GameObject car5teker3d;

    public UnityEngine.GameObject car5teker4a;
    public UnityEngine.GameObject car5teker4b;
    public UnityEngine.GameObject car5teker4c;
    public UnityEngine.GameObject car5teker4d;

    //car6
    public UnityEngine.GameObject car6teker1a;
    /// <summary>
    /// To add a car, declare sixteen fields like these and add its four lines to each of the four
    /// flag blocks in Update.
    /// </summary>
    public UnityEngine.GameObject car6teker1b;
    public UnityEngine.GameObject car6teker1c;
    public UnityEngine.GameObject car6teker1d;

    public UnityEngine.GameObject car6teker2a;
    public UnityEngine.GameObject car6teker2b;
    public UnityEngine.GameObject car6teker2c;
    public UnityEngine.GameObject car6teker2d;

    public UnityEngine.GameObject car6teker3a;
    public UnityEngine.GameObject car6teker3b;
    public UnityEngine.GameObject car6teker3c;
    public UnityEngine.GameObject car6teker3d;

    public UnityEngine.GameObject car6teker4a;
    public UnityEngine.GameObject car6teker4b;
    public UnityEngine.GameObject car6teker4c;
    public UnityEngine.GameObject car6teker4d;

    //car7
    public UnityEngine.GameObject car7teker1a;
    /// <summary>
    /// A fifth set would need four more fields per car, a new flag declared and set in jantmenu,
    /// and a fifth block in Update.
    /// </summary>
    public UnityEngine.GameObject car7teker1b;
    public UnityEngine.GameObject car7teker1c;
    public UnityEngine.GameObject car7teker1d;

    public UnityEngine.GameObject car7teker2a;
    public UnityEngine.GameObject car7teker2b;
    public UnityEngine.GameObject car7teker2c;
    public UnityEngine.GameObject car7teker2d;

    public UnityEngine.GameObject car7teker3a;
    public UnityEngine.GameObject car7teker3b;
    public UnityEngine.GameObject car7teker3c;
    public UnityEngine.GameObject car7teker3d;

    public UnityEngine.GameObject car7teker4a;
    public UnityEngine.GameObject car7teker4b;
    public UnityEngine.GameObject car7teker4c;
    public UnityEngine.GameObject car7teker4d;

    //car8
    public UnityEngine.GameObject car8teker1a;
    /// <summary>
    /// Car 8's fields are the last ones Update touches in each flag block, so an unassigned field
    /// earlier in a block leaves these unchanged for that frame.
    /// </summary>
    public UnityEngine.GameObject car8teker1b;
    public UnityEngine.GameObject car8teker1c;
    public UnityEngine.GameObject car8teker1d;

    public UnityEngine.GameObject car8teker2a;
    public UnityEngine.GameObject car8teker2b;
    public UnityEngine.GameObject car8teker2c;
    public UnityEngine.GameObject car8teker2d;

    public UnityEngine.GameObject car8teker3a;
    public UnityEngine.GameObject car8teker3b;
    public UnityEngine.GameObject car8teker3c;
    public UnityEngine.GameObject car8teker3d;

    public UnityEngine.GameObject car8teker4a;
    public UnityEngine.GameObject car8teker4b;
    public UnityEngine.GameObject car8teker4c;
    public UnityEngine.GameObject car8teker4d;

    /// <summary>
    /// Empty; Unity creates this component itself, so setup belongs in Start or Update rather than
    /// here.
    /// </summary>
    public jantstatic()
    {
    }
    /// <summary>
    /// Nothing is set up front; whatever state the objects start in holds until the first Update
    /// applies the flags.
    /// </summary>
    public void Start()
    {
    }

    /// <summary>
    /// Runs every frame and applies the flags again each time, so an object of the current set that
    /// something else deactivates is switched back on in the next frame. The four checks are
    /// separate ifs, not else-ifs, so every true flag gets its block. jantmenu keeps exactly one
    /// flag true once its Start has run; before that all four are false by default and no block
    /// runs.
    /// </summary>
    public void Update()
    {
        {
            // Flag 1 set: switches on objects a to d of set 1 on each of the eight cars, 32
            // objects in all. Example: after a tap on jant1 in jantmenu, car1teker1a through
            // car8teker1d are all active on the next frame here.
            if (jantmenu.jant1s)
            {
                //car1
                car1teker1a.gameObject.active = true;
                // An unassigned field throws here and ends Update for this frame, so the rest of
                // this block and the later flag blocks are skipped.
                car1teker1b.gameObject.active = true;
                car1teker1c.gameObject.active = true;
                car1teker1d.gameObject.active = true;

                //car2
                car2teker1a.gameObject.active = true;
                // Setting active on an object that is already active leaves it as it is, so
                // running the block again each frame keeps the same state.
                car2teker1b.gameObject.active = true;
                car2teker1c.gameObject.active = true;
                car2teker1d.gameObject.active = true;

                //car3
                car3teker1a.gameObject.active = true;
                car3teker1b.gameObject.active = true;
                car3teker1c.gameObject.active = true;
                car3teker1d.gameObject.active = true;

                //car4
                car4teker1a.gameObject.active = true;
                car4teker1b.gameObject.active = true;
                car4teker1c.gameObject.active = true;
                car4teker1d.gameObject.active = true;

                //car5
                car5teker1a.gameObject.active = true;
                car5teker1b.gameObject.active = true;
                car5teker1c.gameObject.active = true;
                car5teker1d.gameObject.active = true;

                //car6
                car6teker1a.gameObject.active = true;
                car6teker1b.gameObject.active = true;
                car6teker1c.gameObject.active = true;
                car6teker1d.gameObject.active = true;

                //car7
                car7teker1a.gameObject.active = true;
                car7teker1b.gameObject.active = true;
                car7teker1c.gameObject.active = true;
                car7teker1d.gameObject.active = true;

                //car8
                car8teker1a.gameObject.active = true;
                car8teker1b.gameObject.active = true;
                car8teker1c.gameObject.active = true;
                car8teker1d.gameObject.active = true;
            }

            // Flag 2 set: the same pattern with set 2. Objects of set 1 switched on while jant1s
            // was true are not switched off here when the choice moves to jant2s; only the new set
            // is switched on by this class.
            if (jantmenu.jant2s)
            {
                //car1
                car1teker2a.gameObject.active = true;
                car1teker2b.gameObject.active = true;
                car1teker2c.gameObject.active = true;
                car1teker2d.gameObject.active = true;

                //car2
                car2teker2a.gameObject.active = true;
                car2teker2b.gameObject.active = true;
                car2teker2c.gameObject.active = true;
                car2teker2d.gameObject.active = true;

                //car3
                car3teker2a.gameObject.active = true;
                car3teker2b.gameObject.active = true;
                car3teker2c.gameObject.active = true;
                car3teker2d.gameObject.active = true;

                //car4
                car4teker2a.gameObject.active = true;
                car4teker2b.gameObject.active = true;
                car4teker2c.gameObject.active = true;
                car4teker2d.gameObject.active = true;

                //car5
                car5teker2a.gameObject.active = true;
                car5teker2b.gameObject.active = true;
                car5teker2c.gameObject.active = true;
                car5teker2d.gameObject.active = true;

                //car6
                car6teker2a.gameObject.active = true;
                car6teker2b.gameObject.active = true;
                car6teker2c.gameObject.active = true;
                car6teker2d.gameObject.active = true;

                //car7
                car7teker2a.gameObject.active = true;
                car7teker2b.gameObject.active = true;
                car7teker2c.gameObject.active = true;
                car7teker2d.gameObject.active = true;

                //car8
                car8teker2a.gameObject.active = true;
                car8teker2b.gameObject.active = true;
                car8teker2c.gameObject.active = true;
                car8teker2d.gameObject.active = true;
            }

            // Flag 3 set: set 3 on all eight cars. Example: jantmenu moves the choice from 1 to 3,
            // so from then on this block runs each frame and the flag 1 block no longer runs.
            if (jantmenu.jant3s)
            {
                //car1
                car1teker3a.gameObject.active = true;
                car1teker3b.gameObject.active = true;
                car1teker3c.gameObject.active = true;
                car1teker3d.gameObject.active = true;

                //car2
                car2teker3a.gameObject.active = true;
                car2teker3b.gameObject.active = true;
                car2teker3c.gameObject.active = true;
                car2teker3d.gameObject.active = true;

                //car3
                car3teker3a.gameObject.active = true;
                car3teker3b.gameObject.active = true;
                car3teker3c.gameObject.active = true;
                car3teker3d.gameObject.active = true;

                //car4
                car4teker3a.gameObject.active = true;
                car4teker3b.gameObject.active = true;
                car4teker3c.gameObject.active = true;
                car4teker3d.gameObject.active = true;

                //car5
                car5teker3a.gameObject.active = true;
                car5teker3b.gameObject.active = true;
                car5teker3c.gameObject.active = true;
                car5teker3d.gameObject.active = true;

                //car6
                car6teker3a.gameObject.active = true;
                car6teker3b.gameObject.active = true;
                car6teker3c.gameObject.active = true;
                car6teker3d.gameObject.active = true;

                //car7
                car7teker3a.gameObject.active = true;
                car7teker3b.gameObject.active = true;
                car7teker3c.gameObject.active = true;
                car7teker3d.gameObject.active = true;

                //car8
                car8teker3a.gameObject.active = true;
                car8teker3b.gameObject.active = true;
                car8teker3c.gameObject.active = true;
                car8teker3d.gameObject.active = true;
            }

            // Flag 4 set: set 4 on all eight cars; this is the last block, so it runs after any
            // earlier true flag's block within the same frame.
            if (jantmenu.jant4s)
            {
                //car1
                car1teker4a.gameObject.active = true;
                car1teker4b.gameObject.active = true;
                car1teker4c.gameObject.active = true;
                car1teker4d.gameObject.active = true;

                //car2
                car2teker4a.gameObject.active = true;
                car2teker4b.gameObject.active = true;
                car2teker4c.gameObject.active = true;
                car2teker4d.gameObject.active = true;

                //car3
                car3teker4a.gameObject.active = true;
                car3teker4b.gameObject.active = true;
                car3teker4c.gameObject.active = true;
                car3teker4d.gameObject.active = true;

                //car4
                car4teker4a.gameObject.active = true;
                car4teker4b.gameObject.active = true;
                car4teker4c.gameObject.active = true;
                car4teker4d.gameObject.active = true;

                //car5
                car5teker4a.gameObject.active = true;
                car5teker4b.gameObject.active = true;
                car5teker4c.gameObject.active = true;
                car5teker4d.gameObject.active = true;

                //car6
                car6teker4a.gameObject.active = true;
                car6teker4b.gameObject.active = true;
                car6teker4c.gameObject.active = true;
                car6teker4d.gameObject.active = true;

                //car7
                car7teker4a.gameObject.active = true;
                car7teker4b.gameObject.active = true;
                car7teker4c.gameObject.active = true;
                car7teker4d.gameObject.active = true;

                //car8
                car8teker4a.gameObject.active = true;
                car8teker4b.gameObject.active = true;
                car8teker4c.gameObject.active = true;
                car8teker4d.gameObject.active = true;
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
