/*
 * Flickers the attached Light between the minimum and maximum intensity using Perlin noise over
 * time.
 */
using UnityEngine;
[System.Serializable]
[RequireComponent(typeof(Light))]
public class lightFlicker: MonoBehaviour{
public float minIntensity;
public float maxIntensity;
private float random;
public lightFlicker() {
minIntensity=0.1f;
maxIntensity=1.0f;
}
public void  Update(){
float noise=Mathf.PerlinNoise(random,Time.time*6);
light.intensity=Mathf.Lerp(minIntensity, maxIntensity, noise);
}
public void  Start(){
// A random noise row, so each light flickers out of step.
random=Random.Range(0f,65535f);
}
}
