/*
 * Base class for every UI and scene element. On Awake it caches the Camera, Image, text,
 * RectTransform, Canvas and CanvasGroup found on its object, then calls OnAwake for subclasses.
 * The wrapper methods act on those cached components, so each needs the matching component
 * present. The tween methods return DOTween tweeners for the caller to chain. It also serves
 * localized text from one table, loaded lazily and shared by all elements, and routes save data
 * through the OnSerialize and OnDeserialize overrides.
 */
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class QnElement : QnBehaviour {
    /// <summary>
    /// Shared by every element; it is built on the first GetLocalText call and kept after that.
    /// </summary>
    static Dictionary<string, string> _localTexts;

    public int customIndex;
    /// <summary>
    /// An element with dontSave set is left out of QnGame's save and load.
    /// </summary>
    public bool dontSave;

    public Camera _camera;
    public Image _image;
    public TextMeshProUGUI _textMeshProUgui;
    public RectTransform _rectTransform;
    public Canvas _canvas;
    public CanvasGroup _canvasGroup;

    public int Index {
        // Parses what follows the last underscore, e.g. tile_back_07 gives 7. A name with no
        // underscore parses the whole name.
        get { return int.Parse(name.Substring(name.LastIndexOf('_') + 1)); }
    }

    void Awake() {
        // Components are cached before OnAwake, so subclasses can use them there.
        SetupComponents();
        OnAwake();
    }

    public void SetupComponents() {
        _camera = GetComponent<Camera>();
        _image = GetComponent<Image>();
        _textMeshProUgui = GetComponent<TextMeshProUGUI>();
        _rectTransform = GetComponent<RectTransform>();
        _canvas = GetComponent<Canvas>();
        _canvasGroup = GetComponent<CanvasGroup>();
    }

    protected virtual void OnAwake() {
    }

    protected virtual void OnShow() {
    }

    public void Show() {
        Activate();
        OnShow();
    }

    public void Hide(bool instant = true, float time = 0f) {
        Deactivate();
    }

    public void Activate() {
        gameObject.SetActive(true);
    }

    public void Deactivate() {
        gameObject.SetActive(false);
    }

    public bool IsActive() {
        // activeSelf, not activeInHierarchy: a child of a hidden parent still reports true.
        return gameObject.activeSelf;
    }

    public void SetText(string text) {
        _textMeshProUgui.text = text;
    }

    public void SetTexture(Sprite sprite) {
        _image.sprite = sprite;
    }

    public void SetMaterial(Material material) {
        _image.material = material;
    }

    public void SetColor(Color color) {
        _image.color = color;
    }

    public Tweener FadeIn(float time, float alpha = 1f) {
        // Activates first, so a fade on a hidden object is visible.
        Activate();
        return _image.DOFade(alpha, time);
    }

    /// <summary>
    /// A negative delay, as the callers pass, starts the fade at once.
    /// </summary>
    public Tweener FadeOut(float time, float alpha = 0f, float delay = 0f, bool deactivate = false) {
        Tweener fade = _image.DOFade(alpha, time).SetDelay(delay);
        // With deactivate set, the object turns inactive only when the tween completes.
        if (deactivate) {
            fade.OnComplete(Deactivate);
        }
        return fade;
    }

    public Tweener Move(float time, Vector3 position, Ease ease = Ease.OutQuad) {
        return transform.DOMove(position, time).SetEase(ease);
    }

    public Tweener TextScribe(float time, int fromCharacter = 0, float delay = 0f) {
        // Resets the count, then tweens it linearly up to the text length. E.g. "Hello" over 1
        // second reveals about one character every 0.2 seconds, and the int cast truncates partial
        // steps.
        _textMeshProUgui.maxVisibleCharacters = fromCharacter;
        return DOTween.To(() => _textMeshProUgui.maxVisibleCharacters, value => _textMeshProUgui.maxVisibleCharacters = (int)value,
            _textMeshProUgui.text.Length, time).SetDelay(delay).SetEase(Ease.Linear);
    }

    public void AnimateFx(string animation) {
        GetComponent<Animator>().Play(animation);
    }

    public void PlayParticle() {
        Activate();
    }

    public void StopParticle() {
        Deactivate();
    }

    public void EnableEvent() {
        GetComponent<QnEvent>().enabled = true;
    }

    public void DisableEvent() {
        GetComponent<QnEvent>().enabled = false;
    }

    protected static string GetLocalText(string key) {
        if (_localTexts == null) {
            _localTexts = new Dictionary<string, string>();
            foreach (string line in Resources.Load<TextAsset>("Data/localization").text.Split('\n')) {
                // Each line is key=value split at the first '='. A value may itself contain '=',
                // and lines with no '=' or with an empty key are skipped.
                int split = line.IndexOf('=');
                if (split > 0) {
                    // TrimEnd('\r') strips Windows line endings, and a repeated key keeps its last
                    // value.
                    _localTexts[line.Substring(0, split)] = line.Substring(split + 1).TrimEnd('\r');
                }
            }
        }
        string text;
        // A missing key returns the key itself, which lets callers tell that no text exists.
        return _localTexts.TryGetValue(key, out text) ? text : key;
    }

    /// <summary>
    /// The save is one unframed stream, so each element's OnDeserialize must read exactly what its
    /// OnSerialize wrote.
    /// </summary>
    public void Serialize(int version, QnBinaryWriter writer) {
        OnSerialize(version, writer);
    }

    public void Deserialize(int version, QnBinaryReader reader) {
        OnDeserialize(version, reader);
    }

    protected virtual void OnSerialize(int version, QnBinaryWriter writer) {
    }

    protected virtual void OnDeserialize(int version, QnBinaryReader reader) {
    }
}
