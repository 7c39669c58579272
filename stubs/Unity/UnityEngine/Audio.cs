// Stand-in for the Unity engine's AudioClip and AudioSource (UnityEngine); there is no sound device.
namespace UnityEngine;

public class AudioClip : Object { }

public class AudioSource : Behaviour
{
    public AudioClip clip { get; set; }
    public void PlayOneShot(AudioClip clip) => this.clip = clip;
}
