/*
 * Global singleton that adds its own AudioSource in OnAwake and plays a clip loaded by name from
 * Resources/Sounds as a one-shot.
 */
using UnityEngine;

public class QnAudioSystem : TGlobalSingleton<QnAudioSystem> {
    AudioSource _audioSource;

    protected override void OnAwake() {
        base.OnAwake();
        _audioSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlayEffect(string effect) {
        _audioSource.PlayOneShot(Resources.Load<AudioClip>("Sounds/" + effect));
    }
}
