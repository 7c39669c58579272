/*
 * Adapts a camera's orthographic size to wide screens at startup and returns DOTween tweens for
 * zooming and shaking. Each public call first resets the viewport to full screen, then tweens
 * through _camera.
 */
using DG.Tweening;
using UnityEngine;

public class QnCamera : QnElement
{
	float _initOrthoSize;
	Camera cam;

    protected override void OnAwake()
    {
		// Reads cam.orthographicSize after the wide-screen adjustment, so zooms scale from the
		// adjusted size.
		cam = gameObject.GetComponent<Camera>();
		print(cam.rect.xMax);
        dontSave = true;
        ChangeCameraSize();
        _initOrthoSize = cam.orthographicSize;
        cam.rect = new Rect(0, 0, 1, 1);
    }

    /// <summary>
    /// With a base size of 5, a multiplier of 2 targets 5 / 2 = 2.5.
    /// </summary>
    public Tween Zoom(float time, float multiplier)
	{
		
		if (multiplier > 1)
		{
			multiplier = _initOrthoSize / multiplier;
		}
		else
		{
			multiplier = _initOrthoSize * multiplier;
		}
		cam.rect = new Rect(0, 0, 1, 1);
		return _camera.DOOrthoSize(multiplier, time);
	}

	public Tween ShakePosition(float time, float x, float y, int vibrato = 10, float randomness = 90, bool fadeOut = true)
	{
		cam.rect = new Rect(0, 0, 1, 1);
		return _camera.DOShakePosition(time, new Vector3(x, y), vibrato, randomness, fadeOut);
	}

	public Tween ShakeRotation(float time, float x, float y, int vibrato = 10, float randomness = 90, bool fadeOut = true)
	{
		cam.rect = new Rect(0, 0, 1, 1);
		return _camera.DOShakeRotation(time, new Vector3(x, y), vibrato, randomness, fadeOut);
	}

	void ChangeCameraSize()
	{
		// Screens wider than 1.8:1 lose 0.8 world units of orthographic size; for example,
		// 2340x1080 gives about 2.17.
		float aspectRatio = (float)cam.pixelWidth / cam.pixelHeight;
		if (aspectRatio > 1.8f)
		{
			cam.orthographicSize -= .8f;
			_initOrthoSize = cam.orthographicSize;
			cam.rect = new Rect(0, 0, 1, 1);
		}
	}
}
