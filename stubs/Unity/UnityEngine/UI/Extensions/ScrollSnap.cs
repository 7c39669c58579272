// Stand-in for the UI Extensions package's ScrollSnap (UnityEngine.UI.Extensions).
using System;

namespace UnityEngine.UI.Extensions;

public class ScrollSnap : MonoBehaviour
{
    private const float GlideTime = 0.25f;

    public delegate void PageSnapChange(int page);
    public event PageSnapChange onPageChange;
    public int ItemsVisibleAtOnce = 1;

    private int _page;
    private float _from, _glide = -1f;

    public int Pages
    {
        get
        {
            var content = GetComponent<ScrollRect>()?.content;
            int active = 0;
            if (content is not null)
                for (int i = 0; i < content.childCount; i++)
                    if (content.GetChild(i).gameObject.activeSelf) active++;
            int perPage = Math.Max(1, ItemsVisibleAtOnce);
            return Math.Max(1, (active + perPage - 1) / perPage);
        }
    }

    private float Target
    {
        get
        {
            int pages = Pages;
            return pages > 1 ? (float)_page / (pages - 1) : 0f;
        }
    }


    public void ChangePage(int page)
    {
        _page = Mathf.Clamp(page, 0, Pages - 1);
        onPageChange?.Invoke(_page);
        var scroll = GetComponent<ScrollRect>();
        if (scroll is null) return;
        _from = scroll.horizontalNormalizedPosition;
        _glide = 0f;
    }

    public void SkipPageTransition()
    {
        var scroll = GetComponent<ScrollRect>();
        if (scroll is not null) scroll.horizontalNormalizedPosition = Target;
        _glide = -1f;
    }

    private void Update()
    {
        var scroll = GetComponent<ScrollRect>();
        if (_glide < 0f || scroll is null) return;
        _glide += Time.deltaTime;
        if (_glide >= GlideTime)
        {
            scroll.horizontalNormalizedPosition = Target;
            _glide = -1f;
        }
        else scroll.horizontalNormalizedPosition = Mathf.LerpUnclamped(_from, Target, _glide / GlideTime);
    }
}
