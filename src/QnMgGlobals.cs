/*
 * Keeps one score record per mini-game scene name, created on first load, and exposes the last one
 * loaded as MgInfo.
 */
using System.Collections.Generic;

public class QnMgGlobals {
    readonly Dictionary<string, QnMgInfo> _mgInfos = new Dictionary<string, QnMgInfo>();

    public QnMgInfo MgInfo { get; private set; }

    public void LoadMgInfo(string sceneName) {
        if (!_mgInfos.ContainsKey(sceneName)) {
            _mgInfos[sceneName] = new QnMgInfo();
        }
        MgInfo = _mgInfos[sceneName];
    }
}
