/*
 * Swaps the color of this GameObject's Image between colorOn and colorOff every blinkDelay seconds
 * while playing, and Stop leaves it at colorOff.
 */
using UnityEngine;
using UnityEngine.UI;

public class Blinking : MonoBehaviour
{
    public Color   colorOn;
    public Color   colorOff;
    public float   blinkDelay;

    private Image  image;
    private float  blinktime;
    private bool   blinkOn;

    public bool isplaying { get; private set; }

    public void Play()
    {
        // Calling Play again while already playing keeps the current countdown instead of
        // restarting it.
        if (!isplaying)
        {
            blinktime = blinkDelay;
        }
        isplaying = true;
    }
    
    public void Stop()
    {
        isplaying = false;
        blinktime = blinkDelay;
        blinkOn   = false;
        
        if (image != null)
        {
            image.color = colorOff;
        }
    }

    private void Awake()
    {
        image = GetComponent<Image>();
    }
    
	private void Update ()
    {
		if (image != null && isplaying)
        {
            blinktime -= Time.deltaTime;

            // The timer resets to the full delay instead of carrying over the overshoot, so with
            // blinkDelay 0.5 the first switch to colorOn comes after at least 0.5 seconds.
            if (blinktime <= 0.0f && !blinkOn)
            {
                blinkOn = true;
                blinktime = blinkDelay;
                image.color = colorOn;
            }
            else if (blinktime <= 0.0f)
            {
                blinkOn = false;
                blinktime = blinkDelay;
                image.color = colorOff;
            }
        }
    }
}
