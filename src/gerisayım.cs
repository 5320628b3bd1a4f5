using System;
[System.Serializable]
public class gerisayım : UnityEngine.MonoBehaviour
{
    private float startTime;

    private bool timeIsUp;

    public UnityEngine.GUIText timesup;

    public string textTime;

    

    public void Awake()
    {
        timesup.enabled = false;
    }

    

    public void Start()
    {
        startTime = UnityEngine.Time.time;
    }

    /// <summary>
    /// Shows the time-up text with an alpha taken from a sine of the current time, waits five
    /// seconds, then loads scene index 1.
    /// </summary>
    public System.Collections.IEnumerator Wait() {
        timesup.enabled = true;
        float pulse = UnityEngine.Mathf.Sin(UnityEngine.Time.time * 5);
        UnityEngine.Color color = timesup.color;
        color.a = pulse;
        timesup.color = color;
        yield return new UnityEngine.WaitForSeconds(5);
        UnityEngine.Application.LoadLevel(1);
    }

    public void OnGUI()
    {
        // Once the 150 seconds counted from Start have run out, the first call starts Wait, which
        // loads scene 1 five seconds later. Each later call runs Wait only up to its wait, so the
        // time-up text keeps pulsing and the scene is not loaded again.
        if (150 + startTime - UnityEngine.Time.time < 0) {
            if (timeIsUp) {
                Wait().MoveNext();
            } else {
                timeIsUp = true;
                this.StartCoroutine_Auto(Wait());
            }
        }

        float remaining = 0;
        // The remaining time is clamped at zero so the display stops at 00:00. For example, 75.4
        // seconds left shows as 01:15.
        if (150 + startTime - UnityEngine.Time.time > 0)
        {
            remaining = 150 + startTime - UnityEngine.Time.time;
        }

        var minutes = (int) (remaining / 60);
        var seconds = (int) (remaining % 60);
        textTime = String.Format("{0:00}:{1:00}", minutes, seconds);
        (GetComponent(typeof (UnityEngine.GUIText)) as UnityEngine.GUIText).text = textTime;
    }

    public void Main()
    {
    }
}
