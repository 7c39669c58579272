/*
 * JSON shape of Data/hos: a list of locations, each with a name, the index of its prisoner hero
 * and its unlockItems names.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class QnHoData {
    public List<HoLocation> hos;

    [Serializable]
    public class HoLocation {
        public string locationName;
        public int prisonerHeroIndex;
        public string[] unlockItems;
    }
}
