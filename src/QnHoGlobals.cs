/*
 * Keeps one QnHoInfo per loaded location, in file order. It finds one by location name, and Find
 * returns null when none matches.
 */
using System.Collections.Generic;

public class QnHoGlobals {
    public List<QnHoInfo> HoInfos { get; private set; }

    public QnHoGlobals(List<QnHoData.HoLocation> hos) {
        HoInfos = hos.ConvertAll(ho => new QnHoInfo(ho));
    }

    public QnHoInfo GetHoInfo(string locationName) {
        return HoInfos.Find(info => info.locationName == locationName);
    }
}
