/*
 * Jitters the title letters around their starting anchored positions with Perlin noise every
 * frame. After a one-second wait, a splash coroutine fades the title material colour along a
 * gradient and drives the jitter strength from a falloff curve. Start records the positions before
 * the first Update reads them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TitleManager : MonoBehaviour
{
    public AnimationCurve fallOff;
    public Gradient fade;
    public Material titleMaterial;

    public float distanceMultiplier = 1;
    public float strength = 1;
    public float speed = 1; 

    public bool restart;

    public RectTransform[] letter;
    private Vector2[] originalPos;

    void Start()
    {
        titleMaterial.SetColor("_Color", fade.Evaluate(0));
        SetInitialPos();
        StartCoroutine(Splash());
    }

    private IEnumerator Splash()
    {
        yield return new WaitForSeconds(1f);

        // Strength is reset to 7.5 after the wait, and the falloff curve's value is added on top
        // of it each frame.
        float final = strength = 7.5f;

        strength += fallOff.Evaluate(0);

        float timer = 0;
        while(timer <= 1)
        {
            strength = final + fallOff.Evaluate(timer);
            titleMaterial.SetColor("_Color",fade.Evaluate(timer));
            timer = Mathf.Min(1,timer + Time.deltaTime * speed);
            yield return null;
        }
    }

    private void SetInitialPos(){
        originalPos = new Vector2[letter.Length];
        for(int i = 0; i < letter.Length;i++){
            originalPos[i] = letter[i].anchoredPosition;
        }
    }
    void Update()
    {
        UpdatePosition();
    }
    private void UpdatePosition(){
        for(int i = 0; i < letter.Length;i++){
            // Noise is remapped from 0..1 to -1..1 and scaled by strength. Swapping the arguments
            // gives x and y different samples, and i*distanceMultiplier gives each letter its own.
            letter[i].anchoredPosition = new Vector2( originalPos[i].x + (Mathf.PerlinNoise(i*distanceMultiplier,Time.time) * 2 - 1) * strength,
            originalPos[i].y + (Mathf.PerlinNoise(Time.time,i*distanceMultiplier) * 2 - 1) * strength);
        }
    }
}
