/*
 * Builds the game's object trees in code. BuildBoot makes the four persistent roots: game, hud,
 * world map and shop. Build makes one scene root by name when SceneManager asks for it. Each root
 * is created inactive and its children and fields are wired while it stays so. Only then is it
 * activated, so every Awake runs with its fields already set. Small helpers fix which components
 * each kind of element carries; e.g. a button gets an Image and a QnDefaultEvent, and a text gets
 * a TextMeshProUGUI.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// Builds the boot scene and each scene as its scene file would: objects inactive while their
/// fields are filled in, then activated so that Awake runs in hierarchy order.
/// </summary>
public static class SceneBuilder {
    /// <summary>
    /// Number of item holders, and of matching item_particle_ elements, built for the win screen.
    /// </summary>
    const int _FOUND_ITEM_HOLDERS = 30;
    /// <summary>
    /// Number of page dots, page_dot_01 to page_dot_06, each with its own page_dot_on_ child.
    /// </summary>
    const int _PAGE_DOTS = 6;
    /// <summary>
    /// Pexeso tiles are laid out four per row, so 12 tiles give three rows.
    /// </summary>
    const int _TILES = 12;
    /// <summary>
    /// Number of mode_ entries built on the map scene, mode_01 to mode_03.
    /// </summary>
    const int _MODES = 3;

    public static void BuildBoot() {
        // Collects each root so that all of them activate together at the end, in creation order,
        // with game first.
        List<GameObject> roots = new List<GameObject>();

        GameObject game = Root("game", roots);
        // QnGame and StartUp share the game root.
        game.AddComponent<QnGame>();
        game.AddComponent<StartUp>();

        GameObject hudRoot = Root("hud", roots);
        QnHud hud = hudRoot.AddComponent<QnHud>();
        // The field gets the Camera of the hud_camera child, not the QnCamera component that Add
        // returns.
        hud.hudCamera = Add<QnCamera>("hud_camera", hudRoot.transform, typeof(Camera)).GetComponent<Camera>();
        hud.uiDefault = new Material("ui_default");
        hud.uiGrayscale = new Material("ui_grayscale");
        hud.uiHo = Hidden(Element("ui_ho", hudRoot.transform));
        // Not hidden here: the win screen stays active through activation, and QnHud.Start hides
        // it afterwards.
        BuildWinScreen(hudRoot.transform);
        // Starts hidden; QnItemInfoHover.ShowItemInfo shows it.
        hud.itemInfoHover = Hidden(Add<QnItemInfoHover>("item_info_hover", hudRoot.transform, typeof(Image), typeof(QnDefaultEvent)));
        hud.itemInfoHover.itemName = Text("item_info_name", hud.itemInfoHover.transform);
        hud.itemInfoHover.itemPicture = Picture("item_info_picture", hud.itemInfoHover.transform);
        // Starts hidden; StartDialogue shows it.
        hud.characterDialogue = Hidden(Add<QnCharacterDialogue>("character_dialogue", hudRoot.transform, typeof(Image), typeof(QnDefaultEvent)));
        hud.characterDialogue.dialogueText = Text("dialogue_text", hud.characterDialogue.transform);
        hud.uiHoPause = Hidden(Element("pause_panel", hudRoot.transform));
        // No field keeps this button; its name resume_btn lines up with the handler
        // QnHud.OnResumeBtnPointerUp on the hud root above it.
        Button("resume_btn", hud.uiHoPause.transform);

        GameObject mapRoot = Root("world_map", roots);
        QnMap map = mapRoot.AddComponent<QnMap>();
        // map.coins is the controller that QnGame.Start shows and that QnShopView reads coins
        // from.
        map.coins = Add<QnCoinsController>("coins", mapRoot.transform);
        QnCoinsView coinsView = Add<QnCoinsView>("coins_view", mapRoot.transform);
        coinsView.coinValueText = Text("coin_value_text", coinsView.transform);

        GameObject shopRoot = Root("shop", roots);
        QnShop shop = shopRoot.AddComponent<QnShop>();
        shop.view = Add<QnShopView>("shop_view", shopRoot.transform);
        shop.view.coinsText = Text("shop_coins_text", shop.view.transform);

        // Activation runs in list order, so the game root's components wake before those of the
        // hud, map and shop.
        foreach (GameObject root in roots) {
            root.SetActive(true);
        }
    }

    public static void Build(string sceneName) {
        // Looks for a type named "Scene" plus the camel-cased scene name in the assembly that
        // holds TGameScene.
        Type type = typeof(TGameScene).Assembly.GetType("Scene" + QnUtil.CamelCase(sceneName));
        // Only "map" may lack its own scene type; it then gets a plain TGameScene, and any other
        // unknown name throws.
        if (type == null && sceneName != "map") {
            throw new ArgumentException("no scene named " + sceneName);
        }
        GameObject root = new GameObject(sceneName);
        // Kept inactive so the scene component's Awake waits until every field below is filled.
        root.SetActive(false);
        TGameScene scene = (TGameScene)root.AddComponent(type ?? typeof(TGameScene));
        if (scene is SceneMgPexeso) {
            BuildPexeso((SceneMgPexeso)scene);
        }
        if (sceneName == "map") {
            for (int i = 1; i <= _MODES; i++) {
                QnModeUi mode = Add<QnModeUi>(Numbered("mode_", i), root.transform, typeof(Image));
                mode.star = Picture(Numbered("star_", i), mode.transform);
                mode.modeText = Text(Numbered("mode_text_", i), mode.transform);
            }
        }
        root.SetActive(true);
    }

    static void BuildPexeso(SceneMgPexeso scene) {
        Transform t = scene.transform;
        scene.whirpool = Picture("whirlpool", t);
        scene.scoreValueText = Text("your_score_value_text", t);
        // Set before activation, so the score text already reads "0" when the scene wakes.
        scene.scoreValueText.GetComponent<TextMeshProUGUI>().text = "0";
        scene.timeValueText = Text("time_text", t);
        scene.tutorialHolder = Element("tutorial_holder", t);
        scene.description = Text("mg_pexeso_description", scene.tutorialHolder.transform);
        scene.tutArrow01 = Picture("tut_arrow_01", scene.tutorialHolder.transform);
        scene.tutArrowA01 = Picture("tut_arrow_a_01", scene.tutorialHolder.transform);
        scene.tutArrowA02 = Picture("tut_arrow_a_02", scene.tutorialHolder.transform);
        Button("tutorial_click", scene.tutorialHolder.transform);
        Button("pause_button", t);
        // The Animator lets AnimateFx call Play on this text; no field keeps it.
        Text("bonus_time_text", t).gameObject.AddComponent<Animator>();
        scene.tiles = new QnElement[_TILES];
        scene.tileImages = new QnElement[_TILES];
        for (int i = 0; i < _TILES; i++) {
            scene.tiles[i] = Button(Numbered("tile_back_", i + 1), t);
            // Columns sit at x = -3, -1, 1, 3 and rows at y = 2.5, 0, -2.5. E.g. i = 5 gives ((1 -
            // 1.5) * 2, (1 - 1) * 2.5) = (-1, 0).
            scene.tiles[i].transform.position = new Vector3((i % 4 - 1.5f) * 2f, (1 - i / 4) * 2.5f);
            // Each tile image is a child of its tile, so it moves with the tile.
            scene.tileImages[i] = Picture(Numbered("tile_img_", i + 1), scene.tiles[i].transform);
        }
    }

    static void BuildWinScreen(Transform parent) {
        QnWinScreen win = Add<QnWinScreen>("win_screen", parent, typeof(Canvas));
        Transform t = win.transform;
        // holder is the win screen's own object.
        win.holder = win.gameObject;
        win.itemsScrollRect = Add<ScrollRect>("items_scroll", t);
        win.itemsScroll = win.itemsScrollRect.gameObject.AddComponent<ScrollSnap>();
        win.objectsFoundBg = Picture("objects_found_bg", t);
        win.itemsFoundList = Element("items_found_list", win.itemsScrollRect.transform);
        // The scroll content is the list that holds the item holders.
        win.itemsScrollRect.content = win.itemsFoundList.GetComponent<RectTransform>();
        win.foundItemsHolder = new QnElement[_FOUND_ITEM_HOLDERS];
        win.itemsParticles = new QnElement[_FOUND_ITEM_HOLDERS];
        for (int i = 0; i < _FOUND_ITEM_HOLDERS; i++) {
            // All holders share the name item_holder and are told apart only by their place in the
            // array.
            win.foundItemsHolder[i] = Add<QnElement>("item_holder", win.itemsFoundList.transform, typeof(Image), typeof(QnWinScreenItem));
            win.itemsParticles[i] = Hidden(Element(Numbered("item_particle_", i + 1), t));
        }
        win.itemsScrollPageButton = new QnItemPageButton[_PAGE_DOTS];
        for (int i = 0; i < _PAGE_DOTS; i++) {
            QnElement dot = Picture(Numbered("page_dot_", i + 1), t);
            win.itemsScrollPageButton[i] = dot.gameObject.AddComponent<QnItemPageButton>();
            win.itemsScrollPageButton[i].onButton = Picture(Numbered("page_dot_on_", i + 1), dot.transform);
        }
        win.bestScore = Text("best_score_text", t);
        win.lastScore = Text("last_score_text", t);
        // Both fields hold the same button.
        win.playAgainBtn = win.play_again_btn = Button("play_again_btn", t);
        win.playAgainBtnText = Text("play_again_btn_text", win.playAgainBtn.transform);
        win.playAgainBtnEnergyIcon = Picture("play_again_energy_icon", win.playAgainBtn.transform);
        // The energy text and icon sit inside the play-again button.
        win.energyValueText = Text("energy_value_text", win.playAgainBtn.transform);
        win.continue_btn = Button("continue_btn", t);
        win.progressBarBg = Picture("progress_bar_bg", t);
        win.progressBar = Picture("progress_bar", win.progressBarBg.transform);
        win.progressBarText = Text("progress_bar_text", win.progressBarBg.transform);
        win.progressParticles = Element("progress_particles", win.progressBarBg.transform);
        win.playerName = Text("player_name_text", t);
        win.coinsHolder = Element("coins_holder", t);
        win.coinsValueText = Text("coins_value_text", win.coinsHolder.transform);
        // heroSlots holds a single QnWinScreenHeroSlot, and its parts are children of it.
        win.heroSlots = Add<QnWinScreenHeroSlot>("hero_slot", t, typeof(CanvasGroup));
        win.heroSlots.heroThumbnail = Picture("hero_thumbnail", win.heroSlots.transform);
        win.heroSlots.heroTitle = Text("hero_title", win.heroSlots.transform);
        win.heroSlots.progressBar = Picture("hero_progress_bar", win.heroSlots.transform);
        win.heroSlots.progressBarText = Text("hero_progress_text", win.heroSlots.transform);
        win.heroSlots.barrier = Picture("hero_barrier", win.heroSlots.transform);
        win.heroSlotsBar = Element("hero_slots_bar", t);
        win.glow_bg = Picture("glow_bg", t);
        win.glow_bg2 = Picture("glow_bg2", t);
    }

    /// <summary>
    /// The root starts inactive and is recorded for activation at the end of BuildBoot.
    /// </summary>
    static GameObject Root(string name, List<GameObject> roots) {
        GameObject root = new GameObject(name);
        root.SetActive(false);
        roots.Add(root);
        return root;
    }

    /// <summary>
    /// Makes a named child and adds the extra components in the given order, with T added last, and
    /// returns T. SetParent with worldPositionStays false keeps the local position at zero.
    /// </summary>
    static T Add<T>(string name, Transform parent, params Type[] components) where T : Component {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent, false);
        foreach (Type component in components) {
            gameObject.AddComponent(component);
        }
        return gameObject.AddComponent<T>();
    }

    /// <summary>
    /// A bare QnElement with no extra component, used as a holder or a particle stand.
    /// </summary>
    static QnElement Element(string name, Transform parent) {
        return Add<QnElement>(name, parent);
    }

    static QnElement Text(string name, Transform parent) {
        return Add<QnElement>(name, parent, typeof(TextMeshProUGUI));
    }

    static QnElement Picture(string name, Transform parent) {
        return Add<QnElement>(name, parent, typeof(Image));
    }

    static QnElement Button(string name, Transform parent) {
        return Add<QnElement>(name, parent, typeof(Image), typeof(QnDefaultEvent));
    }

    /// <summary>
    /// Deactivates the element's object and returns it, so it can wrap an Add call.
    /// </summary>
    static T Hidden<T>(T element) where T : Component {
        element.gameObject.SetActive(false);
        return element;
    }

    /// <summary>
    /// D2 pads to two digits, e.g. Numbered("tile_back_", 1) gives "tile_back_01"; 100 gives
    /// "tile_back_100".
    /// </summary>
    static string Numbered(string prefix, int number) {
        return prefix + number.ToString("D2");
    }
}
