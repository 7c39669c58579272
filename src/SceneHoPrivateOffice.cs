/*
 * Defines the private office scene as a subclass of THoScene, with a table of private item and
 * scene keys and the prisoner dialogue steps. THoScene calls OnPrisonerMeet or OnPrisonerRecruit,
 * which start princess_meet or princess_recruit through Hud.characterDialogue. The private
 * handlers OnPrincessMeetEnd and OnPrincessRecruitEnd both switch to the map scene, so each
 * dialogue path leaves this scene the same way. Every field is static and read-only, set once at
 * type initialisation and shared by all instances.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Overrides only the two prisoner hooks and adds the two map-switching handlers; the rest of the
/// scene's behaviour comes from THoScene.
/// </summary>
public class SceneHoPrivateOffice : THoScene {
    /// <summary>
    /// Field names are the upper-case form of their strings. Each item has a full base key, such as
    /// item_palekh_box, alongside numbered variants such as item_palekh_box_01 to
    /// item_palekh_box_03. The declarations are not sorted, so look up a variant by name. No
    /// initializer refers to another field, so declaration order does not change any value.
    /// </summary>
    private static readonly string ITEM_PALEKH_BOX_02 = "item_palekh_box_02";
    private static readonly string ITEM_FACIAL_COMPOSITE_02 = "item_facial_composite_02";
    private static readonly string ITEM_CAVIAR = "item_caviar";
    private static readonly string ITEM_OPAL_03 = "item_opal_03";
    private static readonly string ITEM_BARKING_DEER_02 = "item_barking_deer_02";
    private static readonly string ITEM_LIGHTER_02 = "item_lighter_02";
    private static readonly string ITEM_PALEKH_BOX = "item_palekh_box";
    private static readonly string ITEM_BATIK_PAINTING_02 = "item_batik_painting_02";
    private static readonly string ITEM_CELUK_EARRING_01 = "item_celuk_earring_01";
    private static readonly string ITEM_PHOTO_OF_FRIENDS_01 = "item_photo_of_friends_01";
    private static readonly string ITEM_KANGAROO_03 = "item_kangaroo_03";
    private static readonly string ITEM_PHOTO_OF_FRIENDS_02 = "item_photo_of_friends_02";
    private static readonly string ITEM_INCENSE_03 = "item_incense_03";
    private static readonly string ITEM_BARKING_DEER_03 = "item_barking_deer_03";
    private static readonly string ITEM_SEA_TURTLE_01 = "item_sea_turtle_01";
    private static readonly string ITEM_FINGERPRINT_01 = "item_fingerprint_01";
    private static readonly string ITEM_MEAT_PIE_03 = "item_meat_pie_03";
    private static readonly string ITEM_LIGHTER = "item_lighter";
    private static readonly string ITEM_SEA_TURTLE = "item_sea_turtle";
    private static readonly string ITEM_KANGAROO_01 = "item_kangaroo_01";
    private static readonly string ITEM_KANGAROO = "item_kangaroo";
    private static readonly string ITEM_BATIK_PAINTING_03 = "item_batik_painting_03";
    private static readonly string ITEM_FACIAL_COMPOSITE = "item_facial_composite";
    private static readonly string ITEM_OPAL_01 = "item_opal_01";
    private static readonly string ITEM_CHOCOLATE = "item_chocolate";
    private static readonly string ITEM_BARKING_DEER_01 = "item_barking_deer_01";
    private static readonly string ITEM_BATIK_PAINTING_01 = "item_batik_painting_01";
    private static readonly string ITEM_KOMODO_DRAGON_02 = "item_komodo_dragon_02";
    private static readonly string ITEM_COFFEE_BAG = "item_coffee_bag";
    /// <summary>
    /// scene_scaler is one of four keys without the item_ prefix; the others are camera, missclick
    /// and scene_code.
    /// </summary>
    private static readonly string SCENE_SCALER = "scene_scaler";
    private static readonly string ITEM_CAVIAR_02 = "item_caviar_02";
    private static readonly string ITEM_LIGHTER_03 = "item_lighter_03";
    private static readonly string ITEM_EMU_01 = "item_emu_01";
    private static readonly string ITEM_CHOCOLATE_01 = "item_chocolate_01";
    private static readonly string ITEM_COFFEE_BAG_02 = "item_coffee_bag_02";
    private static readonly string ITEM_KOMODO_DRAGON_03 = "item_komodo_dragon_03";
    private static readonly string ITEM_EMU_02 = "item_emu_02";
    private static readonly string ITEM_PHOTO_OF_FRIENDS_03 = "item_photo_of_friends_03";
    private static readonly string ITEM_LIGHTER_01 = "item_lighter_01";
    private static readonly string CAMERA = "camera";
    private static readonly string ITEM_KRIS_DAGGER_02 = "item_kris_dagger_02";
    private static readonly string ITEM_CHOCOLATE_02 = "item_chocolate_02";
    private static readonly string ITEM_INCENSE = "item_incense";
    private static readonly string ITEM_EMU = "item_emu";
    private static readonly string ITEM_KOMODO_DRAGON = "item_komodo_dragon";
    private static readonly string ITEM_PALEKH_BOX_03 = "item_palekh_box_03";
    private static readonly string ITEM_FINGERPRINT_03 = "item_fingerprint_03";
    private static readonly string ITEM_SEA_TURTLE_02 = "item_sea_turtle_02";
    private static readonly string ITEM_CHOCOLATE_03 = "item_chocolate_03";
    private static readonly string ITEM_EMU_03 = "item_emu_03";
    private static readonly string ITEM_INCENSE_02 = "item_incense_02";
    private static readonly string ITEM_KHOKHLOMA_SPOON_02 = "item_khokhloma_spoon_02";
    private static readonly string ITEM_KOMODO_DRAGON_01 = "item_komodo_dragon_01";
    private static readonly string ITEM_MEAT_PIE_02 = "item_meat_pie_02";
    private static readonly string ITEM_COFFEE_BAG_01 = "item_coffee_bag_01";
    private static readonly string ITEM_KRIS_DAGGER = "item_kris_dagger";
    private static readonly string ITEM_KANGAROO_02 = "item_kangaroo_02";
    private static readonly string ITEM_PALEKH_BOX_01 = "item_palekh_box_01";
    private static readonly string ITEM_KHOKHLOMA_SPOON_03 = "item_khokhloma_spoon_03";
    private static readonly string ITEM_FINGERPRINT = "item_fingerprint";
    private static readonly string ITEM_OPAL_02 = "item_opal_02";
    private static readonly string ITEM_BATIK_PAINTING = "item_batik_painting";
    private static readonly string ITEM_KRIS_DAGGER_03 = "item_kris_dagger_03";
    private static readonly string ITEM_FINGERPRINT_02 = "item_fingerprint_02";
    private static readonly string ITEM_KRIS_DAGGER_01 = "item_kris_dagger_01";
    private static readonly string ITEM_MEAT_PIE = "item_meat_pie";
    private static readonly string MISSCLICK = "missclick";
    private static readonly string ITEM_CELUK_EARRING_02 = "item_celuk_earring_02";
    private static readonly string ITEM_CAVIAR_03 = "item_caviar_03";
    private static readonly string ITEM_PHOTO_OF_FRIENDS = "item_photo_of_friends";
    private static readonly string ITEM_KHOKHLOMA_SPOON = "item_khokhloma_spoon";
    private static readonly string ITEM_SEA_TURTLE_03 = "item_sea_turtle_03";
    private static readonly string SCENE_CODE = "scene_code";
    private static readonly string ITEM_OPAL = "item_opal";
    private static readonly string ITEM_FACIAL_COMPOSITE_03 = "item_facial_composite_03";
    private static readonly string ITEM_CELUK_EARRING = "item_celuk_earring";
    private static readonly string ITEM_KHOKHLOMA_SPOON_01 = "item_khokhloma_spoon_01";
    private static readonly string ITEM_FACIAL_COMPOSITE_01 = "item_facial_composite_01";
    private static readonly string ITEM_CAVIAR_01 = "item_caviar_01";
    private static readonly string ITEM_MEAT_PIE01 = "item_meat_pie01";
    private static readonly string ITEM_BARKING_DEER = "item_barking_deer";
    private static readonly string ITEM_CELUK_EARRING_03 = "item_celuk_earring_03";
    private static readonly string ITEM_INCENSE_01 = "item_incense_01";
    /// <summary>
    /// Because every field is private, renaming one affects only this class, whereas editing a
    /// string value changes the key itself.
    /// </summary>
    private static readonly string ITEM_COFFEE_BAG_03 = "item_coffee_bag_03";

    /// <summary>
    /// Empty body; constructing the scene only runs the implicit call to THoScene's parameterless
    /// constructor.
    /// </summary>
    public SceneHoPrivateOffice() {
    }

    /// <summary>
    /// Protected override called by THoScene. Starts princess_meet with true and 2 as the third and
    /// fourth arguments, where the recruit call passes false and 0; the first argument is false and
    /// the last is true in both calls.
    /// </summary>
    protected override void OnPrisonerMeet() {
        Hud.characterDialogue.StartDialogue("princess_meet", false, true, 2, true);
    }

    /// <summary>
    /// Starts princess_recruit; only the dialogue id and the third and fourth arguments set it
    /// apart from the meet call.
    /// </summary>
    protected override void OnPrisonerRecruit() {
        Hud.characterDialogue.StartDialogue("princess_recruit", false, false, 0, true);
    }

    /// <summary>
    /// GetSceneName maps QnSceneManager.Scene.MAP to the scene name that Game.SwitchScene receives
    /// together with false and 0f, so the meet path ends on the map.
    /// </summary>
    private void OnPrincessMeetEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Identical to OnPrincessMeetEnd, so recruiting also returns to the map; a new destination for
    /// either path means editing that handler.
    /// </summary>
    private void OnPrincessRecruitEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
