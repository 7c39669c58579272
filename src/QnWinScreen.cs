/*
 * Builds the results screen from the list of found item names: it adds them to the inventory,
 * recomputes the unlock progress of each visited locked hero, fills item thumbnails, awards coins
 * and shows scores. UpdatePanel runs these steps in a fixed order, because later steps read
 * inventory counts, holder names and the hero list that earlier steps write. Found items that
 * advanced a hero are moved to the front of the list. DOTween timelines then fly them one by one
 * into a shared hero slot while that slot's bar fills. Page dots under the scrolling list follow
 * the remaining item count and the scroll position.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;
using DG.Tweening;
using UnityEngine.UI.Extensions;

public class QnWinScreen : QnElement {
    private static readonly string BUTTON_CONTINUE = "continue_btn";

    [Header("QnWinScreen Properties")]
    public GameObject holder;
    public ScrollSnap itemsScroll;
    public ScrollRect itemsScrollRect;

    public QnElement objectsFoundBg;
    public QnElement itemsFoundList;
    public QnElement[] foundItemsHolder;
    public QnElement[] itemsParticles;
    public QnItemPageButton[] itemsScrollPageButton;
    public QnElement bestScore;

    public QnElement lastScore;
    public QnElement playAgainBtn;
    public QnElement playAgainBtnText;
    public QnElement playAgainBtnEnergyIcon;
    public QnElement progressBar;
    public QnElement progressBarText;
    public QnElement playerName;
    public QnElement energyValueText;
    public QnElement coinsHolder;
    public QnElement coinsValueText;
    public QnElement progressParticles;
    public QnWinScreenHeroSlot heroSlots;
    public QnElement heroSlotsBar;
    public QnElement glow_bg;
    public QnElement glow_bg2;
    public QnElement continue_btn;
    public QnElement play_again_btn;
    public QnElement progressBarBg;

    /// <summary>
    /// Per-hero animation data. lastXp is the unlock fraction before this run, canUnlock is the
    /// fraction after it, and items holds the hero's unlock items found this run that still counted
    /// toward its requirement.
    /// </summary>
    private class HeroSlotAnimationInfo
    {
        public QnHero hero;
        public float lastXp;
        public float canUnlock;
        public List<string> items;

        public HeroSlotAnimationInfo(QnHero hero, float lastXp)
        {
            this.hero = hero;
            this.lastXp = lastXp;
            items = new List<string>();
        }
    }

    /// <summary>
    /// Seconds before the first reward animation starts; the coin, item and hero timelines below
    /// are offset from it.
    /// </summary>
    private const float animDelay = 1.5f;
    private const float progressAnimTime = 2f;
    private const float itemFadeAnimation = 0.4f;
    /// <summary>
    /// Name given to unused thumbnail holders; reordering skips them, and the hero animation stops
    /// scanning at the first one.
    /// </summary>
    private const string _ITEM_HOLDER_DEFAULT = "item_holder";

    /// <summary>
    /// Sum of the percentage points gained by heroes this run. UpdatePanel resets it and
    /// FindUpgradedHeroes adds to it.
    /// </summary>
    private float _totalLevelProgress;
    private int _coinsAward;
    /// <summary>
    /// Number of items still shown in the list. It drops as hero items fly away and sets the slider
    /// page count.
    /// </summary>
    private int _itemsCount;
    private StringBuilder _stringHelper;
    private QnHoInfo _hoInfo;
    private string _completeLocalText;
    private QnItem _tempItem;
    private List<string> _foundItems;
    private readonly List<HeroSlotAnimationInfo> _upgradedHeroes = new List<HeroSlotAnimationInfo>();

    [SerializeField]
    HorizontalLayoutGroup _clothesContent;

    /// <summary>
    /// Registers as the HUD's win screen and moves under the HUD transform so its canvas renders
    /// with the HUD camera.
    /// </summary>
    protected override void OnAwake() {
        heroSlots.SetupComponents();
        _stringHelper = new StringBuilder();
        itemsScroll.onPageChange += ItemsScroll_onPageChange;
        Hud.winScreen = this;

        transform.SetParent(Hud.transform);
        _canvas.worldCamera = Hud.hudCamera;
    }

    protected override void OnShow() {
        // Play again stays disabled until the hidden-object tutorial is completed.
        if(Tutorial.HoTutorialCompleted) {
            EnablePlayAgain();
        }
        else {
            DisablePlayAgain();
        }

        glow_bg.gameObject.SetActive(true);
        glow_bg2.gameObject.SetActive(true);

        Hud.Hide(QnHud.HudElement.UI_HO);
        AudioSystem.PlayEffect("location_finish");
    }

    /// <summary>
    /// The glows switched on in OnShow are switched off by whichever button closes the screen.
    /// </summary>
    public void PlayAgain() {
        Ho.ReplayHO();
        glow_bg.gameObject.SetActive(false);
        glow_bg2.gameObject.SetActive(false);
    }

    public void Continue() {
        Ho.ExitHO();
        glow_bg.gameObject.SetActive(false);
        glow_bg2.gameObject.SetActive(false);
    }

    /// <summary>
    /// Disabling the event makes taps do nothing; the grayscale material and dimmed text colors
    /// only show that state.
    /// </summary>
    public void DisablePlayAgain() {
        playAgainBtn.DisableEvent();
        playAgainBtn.SetMaterial(Hud.uiGrayscale);
        playAgainBtnEnergyIcon.SetMaterial(Hud.uiGrayscale);
        playAgainBtnText._textMeshProUgui.color = QnHud.BTN_TEXT_DISABLED;

        energyValueText._textMeshProUgui.color = QnHud.BTN_TEXT_DISABLED;
    }

    public void EnablePlayAgain() {
        playAgainBtn.EnableEvent();
        playAgainBtn.SetMaterial(Hud.uiDefault);
        playAgainBtnEnergyIcon.SetMaterial(Hud.uiDefault);
        playAgainBtnText._textMeshProUgui.color = QnHud.BTN_TEXT;

        energyValueText._textMeshProUgui.color = QnHud.BTN_TEXT;
    }

    void ItemsScroll_onPageChange(int page) {
    }

    /// <summary>
    /// Order matters. The inventory is updated before any counts are read. FindUpgradedHeroes fills
    /// the hero list that reordering uses. SetObjectThumbnails names the holders and sets
    /// _coinsAward before reordering and SetCoins run. Reordering must finish before
    /// ProcessAnimations, which walks holders in sibling order.
    /// </summary>
    public void UpdatePanel(List<string> items) {
        // FindUpgradedHeroes checks this list, so it must be set first.
        _foundItems = items;
        _itemsCount = items.Count;

        _totalLevelProgress = 0;

        AddFoundItemsToInventory(items);
        FindUpgradedHeroes();
        SetObjectThumbnails(items);
        ReorderObjectThumbnails();
        UpdateItemScroll();
        SetCoins();
        SetScoresAndEnergy();

        playerName.SetText(Game.Profile);

        ProcessAnimations();

        UpdateSlider();
    }

    /// <summary>
    /// Jumps to the first page without playing the scroll transition.
    /// </summary>
    void UpdateItemScroll() {
        ChangePage(0);
        itemsScroll.SkipPageTransition();
    }

    /// <summary>
    /// The counter tweens from +0 to the award over one second after animDelay, with the coin sound
    /// on start. The balance is credited immediately, so the coins view already shows the new total
    /// while this text is still counting.
    /// </summary>
    void SetCoins() {
        if (_coinsAward > 0) {
            coinsHolder.Show();
            coinsValueText.SetText("+0");
            DOVirtual.Float(0f, _coinsAward, 1f, (float val) => {
                QnUtil.AppendString(ref _stringHelper, true, "+" + ((int)val).ToString());
                coinsValueText.SetText(_stringHelper.ToString());
            }).SetDelay(animDelay).OnStart(() => {
                AudioSystem.PlayEffect("coins");
            });
            Map.coins.GainCoins(_coinsAward);
        }
        else {
            coinsHolder.Hide();
        }
    }

    /// <summary>
    /// When hidden-object info is present, scores and replay cost come from that scene; otherwise
    /// the minigame globals and the minigame energy cost are shown.
    /// </summary>
    void SetScoresAndEnergy() {
        if (Ho.HoInfo != null) {
            bestScore.SetText(QnUtil.FormatNumber(Ho.HoInfo.BestScore));
            lastScore.SetText(QnUtil.FormatNumber(Ho.HoInfo.LastScore));
            energyValueText.SetText(Ho.hoEnergyCost.ToString());
        }
        else {
            bestScore.SetText(QnUtil.FormatNumber(Globals.MgGlobals.MgInfo.BestScore));
            lastScore.SetText(QnUtil.FormatNumber(Globals.MgGlobals.MgInfo.LastScore));
            energyValueText.SetText(Ho.mgEnergyCost.ToString());
        }
    }

    void AddFoundItemsToInventory(List<string> items) {
        for (int i = 0; i < items.Count; i++) {
            Inventory.AddItem(items[i]);
        }
    }

    /// <summary>
    /// Each holder up to the item count gets that item's texture and name. The rest are hidden and
    /// renamed to the default name, which marks them as empty for later scans.
    /// </summary>
    void SetObjectThumbnails(IList<string> items) {
        _coinsAward = 0;
        for (int i = 0; i < foundItemsHolder.Length; i++) {
            if (i < items.Count) {
                foundItemsHolder[i].Show();
                _tempItem = ItemManager.GetItem(items[i]);
                // Counts here already include this run. Coins are paid only for copies beyond the
                // unlock requirement: with CountToUnlock 3, a fourth copy earns Ho.itemCoinValue
                // and a third does not.
                if (_tempItem.CountToUnlock < Inventory.GetItemCount(items[i])) {
                    _coinsAward += Ho.itemCoinValue;
                }
                foundItemsHolder[i].SetTexture(ItemManager.LoadItemTexture(items[i]));
                foundItemsHolder[i].name = items[i];
            }
            else {
                foundItemsHolder[i].Hide();
                foundItemsHolder[i].name = _ITEM_HOLDER_DEFAULT;
            }
        }

        Ho.coinGain = _coinsAward;
    }

    /// <summary>
    /// Heroes are visited from last to first, and each matching holder is moved to the first
    /// sibling. The first hero's items therefore end up in front, followed by the next hero's, then
    /// the unmatched items. Within one hero, holders later in the array land first. Empty holders
    /// are never moved.
    /// </summary>
    void ReorderObjectThumbnails() {
        for (int a = _upgradedHeroes.Count - 1; a >= 0; a--)
        {
            for (int i = 0; i < foundItemsHolder.Length; i++)
            {
                if(foundItemsHolder[i].name == _ITEM_HOLDER_DEFAULT)
                    continue;

                if (_upgradedHeroes[a].items.Contains(foundItemsHolder[i].name))
                {
                   foundItemsHolder[i].transform.SetAsFirstSibling();
                }
            }
        }
    }

    public void ShowInfo(string name) {
        Hud.itemInfoHover.ShowItemInfo(ItemManager.GetItem(name), Vector3.zero);
    }

    /// <summary>
    /// Only heroes that are visited and still locked are considered. For each one, the first entry
    /// whose prisonerHeroIndex matches the hero supplies the unlock item list, with saved data
    /// applied.
    /// </summary>
    void FindUpgradedHeroes() {
        _upgradedHeroes.Clear();
        for(int a = 0; a < HeroManager.heroes.Count; a++)
        {
            if(!HeroManager.IsHeroVisited(HeroManager.heroes[a].heroName) || HeroManager.heroes[a].heroUnlocked)
                continue;

            HeroSlotAnimationInfo info =  new HeroSlotAnimationInfo(HeroManager.heroes[a], HeroManager.heroes[a].heroPercentUnlocked / 100f);
            bool bIsUnlocked = true;

            int itemCountOverall = 0;
            int itemCountUnlocked = 0;


            for(int j = 0; j < Ho.hoData.hos.Count; j++)
            {
                if (Ho.hoData.hos[j].prisonerHeroIndex == HeroManager.GetHeroIndexByName(HeroManager.heroes[a].heroName))
                {
                    
                    _hoInfo = new QnHoInfo(Ho.hoData.hos[j]);
                    _hoInfo.UpdateWithSavedData(Globals.HoGlobals.GetHoInfo(Ho.hoData.hos[j].locationName));

                    for (int i = 0; i < _hoInfo.unlockItems.Length; i++)
                    {
                        int itemCount = Inventory.GetItemCount(_hoInfo.unlockItems[i]);

                        _tempItem = ItemManager.GetItem(_hoInfo.unlockItems[i]);

                        // Any unmet requirement makes the hero not unlockable. If no entry matches
                        // or there are no unlock items, the flag stays true.
                        if (_tempItem.CountToUnlock > itemCount)
                            bIsUnlocked = false;

                        // An item found this run counts as a contribution only while the owned
                        // count is at or below the requirement, so surplus copies do not animate
                        // toward the hero.
                        if(_tempItem.CountToUnlock >= itemCount && _foundItems.Contains(_tempItem.fullItemName))
                            info.items.Add(_hoInfo.unlockItems[i]);
                   
                        itemCountOverall += _tempItem.CountToUnlock;
                        // Owned counts are clamped to each requirement. For needs of 3 and 2 with
                        // 4 and 1 owned, the hero has 4 of 5, so canUnlock is 0.8.
                        itemCountUnlocked += Mathf.Clamp(itemCount, 0, _tempItem.CountToUnlock);
                    }

                    _tempItem = null;
                    break;
                }
            }

            info.canUnlock = bIsUnlocked ? 1.0f : ((float)itemCountUnlocked / itemCountOverall);

               
            if(info.items.Count > 0)
                _upgradedHeroes.Add(info);

            // The gain in percentage points is added before the stored percent is overwritten:
            // going from 60 to 80 adds 20.
            _totalLevelProgress += (float)itemCountUnlocked / itemCountOverall * 100f - HeroManager.heroes[a].heroPercentUnlocked;
            HeroManager.heroes[a].heroPercentUnlocked = (float)itemCountUnlocked / itemCountOverall * 100f;
        }
    }

    void ProcessAnimations() {
        HeroesAnimation();
        progressBarBg.Deactivate();
    }

    /// <summary>
    /// Horizontal scrolling is locked while the timeline runs and restored after the final
    /// timedelay. By then the last item's fade has finished.
    /// </summary>
    void HeroesAnimation() {
        Debug.Log("Upgraded heroes: " + _upgradedHeroes.Count);
        if (_upgradedHeroes.Count == 0) {
            heroSlots.Deactivate();
            return;
        }
        
        itemsScrollRect.horizontal = false;
        heroSlots.Activate();

        float timedelay = animDelay;
        int charCount = 0;
        for (int i = 0; i < _upgradedHeroes.Count; i++)
        {
            // Loop indices are copied because C# for-loop variables are shared by every closure
            // created in the loop.
            int _i = i;
            float heroAnimTime = 0f;
            int itemCount = 0;

            // Walks holders in the sibling order set by ReorderObjectThumbnails and stops at the
            // first empty holder.
            for (int j = 0; j < itemsFoundList.transform.childCount; j++)
            {
                int _j = j;
                QnElement temp = itemsFoundList.transform.GetChild(j).GetComponent<QnElement>();

                if(_upgradedHeroes[i].items.Contains(temp.name)){
                    // Items of one hero start one second apart from timedelay, for example at 1.5
                    // s and then 2.5 s.
                    heroAnimTime = timedelay + 1f * itemCount;
                    itemCount++;
                    //Hide action item holder fade animation
                    temp._rectTransform.DOSizeDelta(new Vector2(0f,temp._rectTransform.sizeDelta.y), itemFadeAnimation).SetDelay(heroAnimTime);
                    temp.FadeOut(itemFadeAnimation).SetDelay(heroAnimTime).OnStart(delegate ()
                    {
                        // Particles are indexed by child position, so there must be at least as
                        // many particles as list children.
                        itemsParticles[_j].StopParticle();
                        itemsParticles[_j].transform.position = temp.transform.position;
                        itemsParticles[_j].PlayParticle();

                        itemsParticles[_j].Move(itemFadeAnimation, heroSlotsBar.transform.position, Ease.OutQuad);
                        _itemsCount--;
                    }).OnComplete(delegate ()
                    {
                        // Deactivating the item and recomputing the slider reduces the page dots
                        // as items leave the list.
                        temp.Deactivate();
                        UpdateSlider();
                        
                    });
                }
                else if(temp.name == _ITEM_HOLDER_DEFAULT)
                {
                    break;    
                }
            
            }

            if (itemCount > 0)
            {
                Sequence charSequence = DOTween.Sequence();
                int charIndex = charCount;
                float charDelay = timedelay;

                // Every sequence starts now, so later heroes wait until their start time minus 0.6
                // s. With timedelay 3.7, the callback runs at 3.1 and the slot fades out until
                // 3.3. It fades back in by 3.5 as its bar starts filling, and the hero's first
                // item leaves at 3.7.
                charSequence.AppendInterval((charIndex == 0 ? 0.0f : timedelay - itemFadeAnimation - 0.2f)).AppendCallback(delegate
                {

                    if (charIndex == 0)
                    {
                        // The first hero is set immediately, but its bar fill is delayed to
                        // charDelay so it starts with that hero's first item.
                        heroSlots.SetHero(_upgradedHeroes[_i].hero, _upgradedHeroes[_i].lastXp, _upgradedHeroes[_i].canUnlock, charDelay);
                    }
                    else
                    {
                        heroSlots._canvasGroup.DOFade(0f, 0.2f).OnComplete(delegate () {
                            heroSlots.SetHero(_upgradedHeroes[_i].hero, _upgradedHeroes[_i].lastXp, _upgradedHeroes[_i].canUnlock, 0.2f);
                            heroSlots._canvasGroup.DOFade(1f, 0.2f);
                        });
                    }
                });
                charSequence.Play();
                // Example: if the first hero has items starting at 1.5 s and 2.5 s, the next
                // hero's timing starts at 1.5 + 2 + 0.2 = 3.7 s.
                timedelay += 1f * itemCount + 0.2f;
                charCount++;
            }
        }
        DOTween.Sequence().AppendInterval(timedelay).AppendCallback(delegate { itemsScrollRect.horizontal = true; });
    }

    /// <summary>
    /// The fill shows progress within the current level, so xpProgress 250 means level 2 with a
    /// half-full bar. A quarter of this run's hero gain is then added to xpProgress.
    /// </summary>
    void LevelProgressBarAnimation() {
        progressBar._image.fillAmount = (Globals.xpProgress % 100f) / 100f;
        float startPercent = (Globals.xpProgress % 100f) / 100f;
        _completeLocalText = GetLocalText("complete");
        QnUtil.AppendString(ref _stringHelper, true, ((int)Globals.xpProgress).ToString(), "% ", _completeLocalText);

        progressBarText.SetText(_stringHelper.ToString());

        float startProgress = Globals.xpProgress;
        Globals.xpProgress += _totalLevelProgress / 4f;

        // Level indices come from integer division by 100: 90 is level 0 and 110 is level 1.
        int lvlBefore = (int)startProgress / 100;
        int lvl = (int)Globals.xpProgress / 100;

        progressParticles.Hide(true, 0);

        if (startProgress != Globals.xpProgress) {
            //calculate the starting pos and end pos of the bar
            float endPercent = (Globals.xpProgress % 100f) / 100f;
            // The bar's local position is treated as its center. startPosV1 and endposV1 are its
            // left and right edges, while startPosV and endPosV are the points at the old and new
            // percents.
            float barWidth = progressBar._rectTransform.sizeDelta.x / 2;
            float barStart = progressBar.transform.localPosition.x - barWidth;
            float barEnd = progressBar.transform.localPosition.x + barWidth;
            Vector3 startPosV1 = progressBar.transform.localPosition;
            startPosV1.x = Mathf.Lerp(barStart, barEnd, 0);
            Vector3 endposV1 = progressBar.transform.localPosition;
            endposV1.x = Mathf.Lerp(progressBar.transform.localPosition.x - barWidth, barEnd, 1);
            barStart = Mathf.Lerp(barStart, barEnd, startPercent);
            barEnd = Mathf.Lerp(progressBar.transform.localPosition.x - barWidth, barEnd, endPercent);

            Vector3 startPosV = progressBar.transform.localPosition;
            startPosV.x = barStart;
            Vector3 endPosV = progressBar.transform.localPosition;
            endPosV.x = barEnd;
            progressParticles.transform.localPosition = startPosV;

            // On a level change, the bar fills to full, resets to empty and fills to the new
            // percent. Meanwhile the particle runs to the right edge, jumps to the left edge and
            // runs on to the end point. Going from 90 to 110 fills to 1, then from 0 to 0.1.
            if (lvl > lvlBefore) {
                DOTween.Sequence().AppendInterval(animDelay).AppendCallback(delegate {
                    progressParticles.Show();
                    progressParticles.transform.DOLocalMove(endposV1, 1f).OnComplete(delegate () {
                        progressParticles.StopParticle();
                        progressParticles.transform.localPosition = startPosV1;
                        progressParticles.PlayParticle();
                        progressParticles.transform.DOLocalMove(endPosV, 1f);
                    });
                });
                progressBar._image.DOFillAmount(1f, 1f).SetDelay(animDelay).OnUpdate(delegate () {
                    QnUtil.AppendString(ref _stringHelper, true, ((int)(progressBar._image.fillAmount * 100f)).ToString(), "% ", _completeLocalText);
                    progressBarText.SetText(_stringHelper.ToString());
                }).OnComplete(delegate () {
                    progressBar._image.fillAmount = 0f;
                    progressBar._image.DOFillAmount((Globals.xpProgress % 100f) / 100f, 1f).OnUpdate(delegate () {
                        QnUtil.AppendString(ref _stringHelper, true, ((int)(progressBar._image.fillAmount * 100f)).ToString(), "% ", _completeLocalText);
                        progressBarText.SetText(_stringHelper.ToString());
                    });
                });
            }
            else {
                // Within one level, the particle and the fill both move over progressAnimTime
                // after animDelay.
                DOTween.Sequence().AppendInterval(animDelay).AppendCallback(delegate {
                    progressParticles.Show();
                    progressParticles.transform.DOLocalMove(endPosV, progressAnimTime);
                });
                progressBar._image.DOFillAmount((Globals.xpProgress % 100f) / 100f, progressAnimTime).SetDelay(animDelay).OnUpdate(delegate () {
                    QnUtil.AppendString(ref _stringHelper, true, ((int)(progressBar._image.fillAmount * 100f)).ToString(), "% ", _completeLocalText);
                    progressBarText.SetText(_stringHelper.ToString());
                });
            }
        }
        else {
            // When progress is unchanged, the bar and text are set directly without animation.
            progressBar._image.fillAmount = (Globals.xpProgress % 100f) / 100f;
            QnUtil.AppendString(ref _stringHelper, true, ((int)(progressBar._image.fillAmount * 100f)).ToString(), "% ", _completeLocalText);
            progressBarText.SetText(_stringHelper.ToString());
        }
    }



    /// <summary>
    /// Page indices above Pages are clamped to the last page.
    /// </summary>
    void ChangePage(int page) {
        itemsScroll.ChangePage(page > itemsScroll.Pages ? itemsScroll.Pages - 1: page);
        UpdatePageButtons(page);
    }

    void UpdatePageButtons(int page) {
        for (int i = 0; i < itemsScrollPageButton.Length; i++) {
            if(!itemsScrollPageButton[i].Element.IsActive()) {
                continue;
            }

            // Each dot covers ItemsVisibleAtOnce pages: with 5, page 7 lights dot 1. Inactive dots
            // are skipped.
            if(i == page / itemsScroll.ItemsVisibleAtOnce) {
                itemsScrollPageButton[i].onButton.Activate();
            }
            else {
                itemsScrollPageButton[i].onButton.Deactivate();
            }
        }
    }

    private float _swipeHandicap = 0;

    private int _itemsPerPage = 5;
    private float _sliderPageOffset = 0;
    private int _sliderPages = 0;
    private float _sliderBeginDragPosition;
    private float[] _sliderPageSteps;
    private float GetItemsSliderValue() {
        return itemsScrollRect.horizontalNormalizedPosition;
    }

    private Tweener _sliderTweener;

    void UpdateSlider() {
        UpdateSliderPages();
        UpdateSliderPageSteps();
        UpdateSliderDotsCount();
        UpdateSliderDots(GetItemsSliderValue());
    }

    void UpdateSliderPages() {
        // Seven items at five per page give two pages, each covering half of the normalized scroll
        // range.
        _sliderPages = Mathf.CeilToInt((float)_itemsCount / _itemsPerPage);
        _sliderPageOffset = 1f / _sliderPages;
    }
    
    void UpdateSliderPageSteps(){
        _sliderPageSteps = new float[_sliderPages];
        for(int i = 0; i < _sliderPages; i++){
            // Steps are evenly spaced normalized positions: three pages give 0, 0.5 and 1.
            _sliderPageSteps[i] = ((float)i/(_sliderPages-1));
        }
    }

    void UpdateSliderRect()
    {
        // Each item slot is the layout spacing plus 77 units. With spacing 10 and two pages, the
        // width is 2 * 5 / 2 * 87 = 435.
        var contentWidth = _clothesContent.spacing + 76f + 1;
        var width = _sliderPages * _itemsPerPage / 2f * contentWidth;

        this._clothesContent.GetComponent<RectTransform>().sizeDelta =
            new Vector2(width, this._clothesContent.GetComponent<RectTransform>().sizeDelta.y);
    }

    /// <summary>
    /// Shows one dot element per page. UpdateSliderDots indexes the same array, so it must have at
    /// least _sliderPages entries.
    /// </summary>
    void UpdateSliderDotsCount() {
        for(int i = 0; i < itemsScrollPageButton.Length; i++){
            if(i + 1 <= _sliderPages) {
                itemsScrollPageButton[i].Element.Activate();
            }
            else {
                itemsScrollPageButton[i].Element.Deactivate();
            }
        }
    }

    /// <summary>
    /// Only the horizontal component of the scroll position is used.
    /// </summary>
    public void OnSliderValueChange(Vector2 sliderValue) {
        UpdateSliderDots(sliderValue.x);
    }

    void UpdateSliderDots(float xSliderValue) {
        xSliderValue = Mathf.Clamp01(xSliderValue);
        
        for(int i = 0; i < _sliderPages; i++){
            // Both bounds are inclusive, so two dots light at a page boundary: with two pages, 0.5
            // lights both.
            if((xSliderValue <= (i + 1) * _sliderPageOffset) && xSliderValue >= (i * _sliderPageOffset)) {
                itemsScrollPageButton[i].onButton.Activate();
            }
            else {
                itemsScrollPageButton[i].onButton.Deactivate();
            }
        }
    }
}
