/*
 * Empty scene subclass whose behaviour comes entirely from TGameScene.
 */
using UnityEngine;

public class SceneTest : TGameScene
{
}
