/*
 * Serializable hero record filled from JSON by QnHeroManager, which then sets the thumbnail.
 */
using System;
using UnityEngine;

[Serializable]
public class QnHero {
    public string heroName;
    public Sprite heroThumbnail;
    public bool heroUnlocked;
    public float heroPercentUnlocked;
}
