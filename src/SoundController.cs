/*
 * Plays the assigned nitro clip once at the main camera's position.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{
    public AudioClip bikeNitroClip;

    public void bikeNitroSound()
    {
        AudioSource.PlayClipAtPoint(bikeNitroClip, Camera.main.transform.position);
    }
}
