/*
 * Draws a full-screen texture that starts opaque, begins fading out after two seconds, and then
 * loads the next scene at five seconds. Start resets alpha and launches fadeIn, which flips
 * fadeDir to negative. OnGUI moves alpha by fadeDir times fadeSpeed, scaled by deltaTime, on each
 * call.
 */
using UnityEngine;
using System.Collections;
using System;
[Serializable()]
public class ZeusFADEintroIN : MonoBehaviour
{
    public Texture2D fadeOutTexture;
    public float fadeSpeed;
    public int drawDepth;
    private float alpha;
    private int fadeDir;

    public ZeusFADEintroIN()
    {
        fadeSpeed = 0.1f;
        drawDepth = -1000;
        alpha = 1f;
        fadeDir = 1;
    }

    public virtual void OnGUI()
    {
        alpha += fadeDir * fadeSpeed * Time.deltaTime;
        // Clamp01 keeps alpha within 0..1 while fadeDir keeps pushing past either end.
        alpha = Mathf.Clamp01(alpha);
        Color color = GUI.color;
        color.a = alpha;
        GUI.color = color;
        GUI.depth = drawDepth;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
    }
    public virtual IEnumerator fadeIn()
    {
        yield return new WaitForSeconds(2);
        fadeDir = -1;
    }
    public virtual IEnumerator fadeOut()
    {
        yield return new WaitForSeconds(4);
        fadeDir = 1;
    }
    public virtual IEnumerator Start()
    {
        alpha = 1;
        StartCoroutine(fadeIn());
        yield return new WaitForSeconds(5);
        Application.LoadLevel("INTRO-02");
    }
    public virtual void Main()
    {
    }
}
