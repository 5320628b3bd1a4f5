/*
 * Turns two GUI textures into a two-way choice and a GUI text into a start button, reacting only
 * to touches in their Began phase. solok and sagok work as a pair: a tap on either makes it
 * active, makes the other inactive and plays click. A tap on drift plays click and loads a scene
 * picked by which of the pair is active.
 */
using System;
[System.Serializable]
public class gamemode : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUITexture solok;
 
    public UnityEngine.GUITexture sagok;

    

    public UnityEngine.GUIText drift;

    

    public UnityEngine.AudioSource click;

    

    /// <summary>
    /// Starts on the solok choice, so a tap on drift before any other tap loads levelmenu.
    /// </summary>
    public void Start()
    {
        sagok.guiTexture.active = false;
        solok.guiTexture.active = true;
    }

    

    public void Update()
    {
        foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
        {
            //Sol
            if (touch.phase == UnityEngine.TouchPhase.Began && solok.HitTest(touch.position))
            {
                solok.guiTexture.active = true;
                sagok.guiTexture.active = false;
                click.Play();
            }

            //Sağ
            if (touch.phase == UnityEngine.TouchPhase.Began && sagok.HitTest(touch.position))
            {
                solok.guiTexture.active = false;
                sagok.guiTexture.active = true;
                click.Play();
            }
           

            // Checked after the pair for the same touch, so a touch that lies over both a choice
            // and drift uses the newly set choice.
            if (touch.phase == UnityEngine.TouchPhase.Began && drift.HitTest(touch.position))
            {
                click.Play();
                if (solok.guiTexture.active)
                {
                    UnityEngine.Application.LoadLevel("levelmenu");
                }
                else
                {
                    UnityEngine.Application.LoadLevel("choose level");
                }
            }
        }
    }

    public void Main()
    {
    }
}
