/*
 * Global singleton that overwrites its heroes list from the Resources JSON Data/heroes in OnAwake.
 * It then loads each hero's thumbnail from Heroes/ by hero name. Heroes are matched to rooms by
 * their position in this list.
 */
using System.Collections.Generic;
using UnityEngine;

public class QnHeroManager : TGlobalSingleton<QnHeroManager> {
    public List<QnHero> heroes;

    protected override void OnAwake() {
        base.OnAwake();
        JsonUtility.FromJsonOverwrite(Resources.Load<TextAsset>("Data/heroes").text, this);
        foreach (QnHero hero in heroes) {
            hero.heroThumbnail = Resources.Load<Sprite>("Heroes/" + hero.heroName);
        }
    }

    public int GetHeroIndexByName(string heroName) {
        // Returns -1 when no hero has that name.
        return heroes.FindIndex(hero => hero.heroName == heroName);
    }

    /// <summary>
    /// A hero is visited once the room that holds it has been entered.
    /// </summary>
    public bool IsHeroVisited(string heroName) {
        int heroIndex = GetHeroIndexByName(heroName);
        // True when any room holding this hero's index has been visited.
        return Globals.HoGlobals.HoInfos.Exists(info => info.prisonerHeroIndex == heroIndex && info.Visited);
    }
}
