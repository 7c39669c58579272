/*
 * Defines the boudoir scene as a subclass of THoScene: a table of private string keys plus the
 * prisoner dialogue steps. THoScene calls OnPrisonerMeet or OnPrisonerRecruit, and each one starts
 * a named dialogue through Hud.characterDialogue. Two private end handlers, named after those
 * dialogues, send the game back to the map scene, so both paths leave this scene the same way. No
 * per-instance state is kept. Every field is static and read-only, fixed once the type is
 * initialised and shared by all instances.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Overrides only the two prisoner hooks and adds the two end handlers; everything else this scene
/// does is inherited from THoScene.
/// </summary>
public class SceneHoBoudoir : THoScene {
    /// <summary>
    /// Each field name is the upper-case form of its string. Every item comes as a base key plus
    /// numbered variants _01, _02 and _03, such as item_laptop with item_laptop_01 to
    /// item_laptop_03. The declarations are not sorted, so search for a variant by name rather than
    /// by position. No initializer reads another field, so declaration order has no effect on the
    /// values.
    /// </summary>
    private static readonly string ITEM_RECONDITIONED_RADIO_03 = "item_reconditioned_radio_03";
    private static readonly string ITEM_BAMBOO_FLUTE = "item_bamboo_flute";
    private static readonly string ITEM_DECK_OF_CARDS_01 = "item_deck_of_cards_01";
    private static readonly string ITEM_LAPTOP = "item_laptop";
    private static readonly string ITEM_JAVAN_RHINOCEROS = "item_javan_rhinoceros";
    private static readonly string ITEM_TARSIER_01 = "item_tarsier_01";
    private static readonly string ITEM_LIGHTBULB = "item_lightbulb";
    private static readonly string ITEM_BALD_EAGLE = "item_bald_eagle";
    private static readonly string ITEM_KETCHUP_03 = "item_ketchup_03";
    private static readonly string ITEM_METALLOPHONE_03 = "item_metallophone_03";
    private static readonly string ITEM_TARSIER_02 = "item_tarsier_02";
    private static readonly string ITEM_RECONDITIONED_RADIO_01 = "item_reconditioned_radio_01";
    private static readonly string ITEM_WEREWOLF = "item_werewolf";
    private static readonly string ITEM_CASSETTE_TAPE_03 = "item_cassette_tape_03";
    /// <summary>
    /// scene_code is one of four keys here without the item_ prefix; the others are scene_scaler,
    /// camera and missclick, and all four are mixed in among the item keys.
    /// </summary>
    private static readonly string SCENE_CODE = "scene_code";
    private static readonly string ITEM_FLY = "item_fly";
    private static readonly string ITEM_DECK_OF_CARDS = "item_deck_of_cards";
    private static readonly string ITEM_MAGIC_HAT_03 = "item_magic_hat_03";
    private static readonly string ITEM_JAVAN_RHINOCEROS_02 = "item_javan_rhinoceros_02";
    private static readonly string ITEM_FLY_03 = "item_fly_03";
    private static readonly string ITEM_POCKET_KNIFE_02 = "item_pocket_knife_02";
    private static readonly string ITEM_ORANGUTAN_01 = "item_orangutan_01";
    private static readonly string ITEM_ORANGUTAN_03 = "item_orangutan_03";
    private static readonly string ITEM_CD_03 = "item_cd_03";
    private static readonly string ITEM_WEREWOLF_02 = "item_werewolf_02";
    private static readonly string ITEM_BAMBOO_FLUTE_02 = "item_bamboo_flute_02";
    private static readonly string ITEM_FLY_01 = "item_fly_01";
    private static readonly string ITEM_ORANGUTAN_02 = "item_orangutan_02";
    private static readonly string ITEM_BAMBOO_FLUTE_03 = "item_bamboo_flute_03";
    private static readonly string ITEM_ASHTRAY_03 = "item_ashtray_03";
    private static readonly string ITEM_MALEO_BIRD_03 = "item_maleo_bird_03";
    private static readonly string ITEM_LIGHTBULB_01 = "item_lightbulb_01";
    private static readonly string ITEM_ASHTRAY = "item_ashtray";
    private static readonly string ITEM_GREAT_WHITE_SHARK_03 = "item_great_white_shark_03";
    private static readonly string ITEM_ASHTRAY_02 = "item_ashtray_02";
    private static readonly string ITEM_CD_01 = "item_cd_01";
    private static readonly string ITEM_METALLOPHONE_02 = "item_metallophone_02";
    private static readonly string SCENE_SCALER = "scene_scaler";
    private static readonly string ITEM_CASSETTE_TAPE = "item_cassette_tape";
    private static readonly string ITEM_LAPTOP_03 = "item_laptop_03";
    private static readonly string ITEM_CD_02 = "item_cd_02";
    private static readonly string ITEM_MALEO_BIRD = "item_maleo_bird";
    private static readonly string ITEM_CASSETTE_TAPE_02 = "item_cassette_tape_02";
    private static readonly string ITEM_KETCHUP_02 = "item_ketchup_02";
    private static readonly string ITEM_METALLOPHONE = "item_metallophone";
    private static readonly string ITEM_ASHTRAY_01 = "item_ashtray_01";
    private static readonly string ITEM_POCKET_KNIFE_01 = "item_pocket_knife_01";
    private static readonly string ITEM_LAPTOP_02 = "item_laptop_02";
    private static readonly string CAMERA = "camera";
    private static readonly string ITEM_WEREWOLF_01 = "item_werewolf_01";
    private static readonly string ITEM_MAGIC_HAT_02 = "item_magic_hat_02";
    private static readonly string ITEM_GREAT_WHITE_SHARK_01 = "item_great_white_shark_01";
    private static readonly string ITEM_JAVAN_RHINOCEROS_03 = "item_javan_rhinoceros_03";
    private static readonly string ITEM_LIGHTBULB_03 = "item_lightbulb_03";
    private static readonly string ITEM_BALD_EAGLE_03 = "item_bald_eagle_03";
    private static readonly string ITEM_METALLOPHONE_01 = "item_metallophone_01";
    private static readonly string ITEM_RECONDITIONED_RADIO_02 = "item_reconditioned_radio_02";
    private static readonly string ITEM_TARSIER_03 = "item_tarsier_03";
    private static readonly string ITEM_KETCHUP = "item_ketchup";
    private static readonly string ITEM_MALEO_BIRD_01 = "item_maleo_bird_01";
    private static readonly string ITEM_DECK_OF_CARDS_03 = "item_deck_of_cards_03";
    private static readonly string ITEM_LIGHTBULB_02 = "item_lightbulb_02";
    private static readonly string ITEM_ORANGUTAN = "item_orangutan";
    private static readonly string ITEM_MAGIC_HAT_01 = "item_magic_hat_01";
    private static readonly string ITEM_POCKET_KNIFE_03 = "item_pocket_knife_03";
    private static readonly string ITEM_GREAT_WHITE_SHARK = "item_great_white_shark";
    private static readonly string ITEM_LAPTOP_01 = "item_laptop_01";
    private static readonly string ITEM_WEREWOLF_03 = "item_werewolf_03";
    private static readonly string ITEM_BALD_EAGLE_01 = "item_bald_eagle_01";
    private static readonly string ITEM_GREAT_WHITE_SHARK_02 = "item_great_white_shark_02";
    private static readonly string ITEM_JAVAN_RHINOCEROS_01 = "item_javan_rhinoceros_01";
    private static readonly string ITEM_BALD_EAGLE_02 = "item_bald_eagle_02";
    private static readonly string ITEM_MALEO_BIRD_02 = "item_maleo_bird_02";
    private static readonly string ITEM_FLY_02 = "item_fly_02";
    private static readonly string MISSCLICK = "missclick";
    private static readonly string ITEM_CASSETTE_TAPE_01 = "item_cassette_tape_01";
    private static readonly string ITEM_CD = "item_cd";
    private static readonly string ITEM_TARSIER = "item_tarsier";
    private static readonly string ITEM_DECK_OF_CARDS_02 = "item_deck_of_cards_02";
    private static readonly string ITEM_MAGIC_HAT = "item_magic_hat";
    private static readonly string ITEM_KETCHUP_01 = "item_ketchup_01";
    private static readonly string ITEM_BAMBOO_FLUTE_01 = "item_bamboo_flute_01";
    private static readonly string ITEM_RECONDITIONED_RADIO = "item_reconditioned_radio";
    /// <summary>
    /// All fields are private, so renaming one stays within this class, whereas editing a string
    /// value changes the key itself.
    /// </summary>
    private static readonly string ITEM_POCKET_KNIFE = "item_pocket_knife";

    /// <summary>
    /// Empty body: constructing the scene only runs the implicit call to THoScene's parameterless
    /// constructor.
    /// </summary>
    public SceneHoBoudoir() {
    }

    /// <summary>
    /// Protected override, so THoScene decides when it runs. Starts agent_meet. It differs from the
    /// recruit call only in the third and fourth arguments, true and 2 here against false and 0
    /// there, with the first flag false and the last true in both.
    /// </summary>
    protected override void OnPrisonerMeet() {
        Hud.characterDialogue.StartDialogue("agent_meet", false, true, 2, true);
    }

    /// <summary>
    /// Starts agent_recruit; apart from the dialogue id, only the third and fourth arguments
    /// separate it from the meet call.
    /// </summary>
    protected override void OnPrisonerRecruit() {
        Hud.characterDialogue.StartDialogue("agent_recruit", false, false, 0, true);
    }

    /// <summary>
    /// GetSceneName turns QnSceneManager.Scene.MAP into the scene name passed to Game.SwitchScene,
    /// together with false and 0f, so the end of the meet dialogue leads to the map.
    /// </summary>
    private void OnAgentMeetEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Same body as OnAgentMeetEnd, so recruiting also returns to the map; changing the destination
    /// means editing both handlers.
    /// </summary>
    private void OnAgentRecruitEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
