/*
 * Defines the medieval hut scene as a subclass of THoScene: a fixed table of private string keys,
 * two of them with an anim_ prefix, plus the prisoner dialogue steps. THoScene calls the
 * overridden OnPrisonerMeet and OnPrisonerRecruit, which start doctor_meet and doctor_recruit
 * through Hud.characterDialogue. The private handlers OnDoctorMeetEnd and OnDoctorRecruitEnd both
 * call Game.SwitchScene with the map scene name, so either dialogue ends by leaving for the map.
 * All fields are static and read-only, shared across instances.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Overrides only the two prisoner hooks of THoScene and adds two handlers that return to the map;
/// all other scene behaviour is inherited.
/// </summary>
public class SceneHoMedievalHut : THoScene {
    /// <summary>
    /// anim_vol2 and anim_blue_light are the only keys with the anim_ prefix. Together with
    /// scene_code, scene_scaler, camera and missclick, they are the six keys here that are not item
    /// keys.
    /// </summary>
    private static readonly string ANIM_VOL2 = "anim_vol2";
    private static readonly string ANIM_BLUE_LIGHT = "anim_blue_light";
    /// <summary>
    /// Each item appears as numbered keys ending in 1, 2 and 3 with no underscore, plus one key
    /// without a number that is shorter than the numbered ones. Examples are item_gzhel_teap beside
    /// item_gzhel_teapot1, item_vod beside item_vodka1 and item_scalp beside item_scalpel1. Field
    /// names are the upper-case form of their strings. Declarations are unsorted and independent of
    /// one another, so their order does not affect any value.
    /// </summary>
    private static readonly string ITEM_WHITE_COAT3 = "item_white_coat3";
    private static readonly string ITEM_GZHEL_TEAP = "item_gzhel_teap";
    private static readonly string ITEM_GREY_UMBRELLA1 = "item_grey_umbrella1";
    private static readonly string ITEM_WOLF_PENDANT2 = "item_wolf_pendant2";
    private static readonly string ITEM_SURGICAL_MA = "item_surgical_ma";
    private static readonly string ITEM_YELLOWTAIL_TUNA2 = "item_yellowtail_tuna2";
    private static readonly string ITEM_VOD = "item_vod";
    private static readonly string ITEM_WHITE_COAT2 = "item_white_coat2";
    private static readonly string ITEM_FURS2 = "item_furs2";
    private static readonly string ITEM_GREY_HAT1 = "item_grey_hat1";
    private static readonly string ITEM_GZHEL_TEAPOT1 = "item_gzhel_teapot1";
    private static readonly string ITEM_SURGICAL_MASK3 = "item_surgical_mask3";
    private static readonly string ITEM_BAND_A = "item_band_a";
    private static readonly string ITEM_CIGAR1 = "item_cigar1";
    private static readonly string ITEM_VALENKI_BOOTS3 = "item_valenki_boots3";
    private static readonly string ITEM_PILLS1 = "item_pills1";
    private static readonly string ITEM_RUSSIAN_PERFUME2 = "item_russian_perfume2";
    private static readonly string ITEM_CIGAR2 = "item_cigar2";
    private static readonly string ITEM_BAND_AID1 = "item_band_aid1";
    private static readonly string ITEM_WOLF_PENDANT3 = "item_wolf_pendant3";
    private static readonly string ITEM_CLASSIC_SHOES3 = "item_classic_shoes3";
    private static readonly string ITEM_GREY_UMBRELLA2 = "item_grey_umbrella2";
    private static readonly string ITEM_VODKA1 = "item_vodka1";
    private static readonly string ITEM_BOTTLE_OPENER3 = "item_bottle_opener3";
    private static readonly string ITEM_PEREGRINE_FALCON1 = "item_peregrine_falcon1";
    private static readonly string ITEM_GZHEL_TEAPOT3 = "item_gzhel_teapot3";
    private static readonly string ITEM_PILLS3 = "item_pills3";
    private static readonly string ITEM_GREY_HAT2 = "item_grey_hat2";
    private static readonly string SCENE_CODE = "scene_code";
    private static readonly string ITEM_FURS3 = "item_furs3";
    private static readonly string ITEM_RADIOGRAP = "item_radiograp";
    private static readonly string ITEM_BOTTLE_OPEN = "item_bottle_open";
    private static readonly string ITEM_SCALP = "item_scalp";
    private static readonly string ITEM_SURGICAL_MASK1 = "item_surgical_mask1";
    private static readonly string ITEM_BOTTLE_OPENER1 = "item_bottle_opener1";
    private static readonly string ITEM_WHITE_CO = "item_white_co";
    private static readonly string SCENE_SCALER = "scene_scaler";
    private static readonly string ITEM_VODKA3 = "item_vodka3";
    private static readonly string ITEM_PILLS2 = "item_pills2";
    private static readonly string ITEM_VALENKI_BOO = "item_valenki_boo";
    private static readonly string ITEM_VALENKI_BOOTS2 = "item_valenki_boots2";
    private static readonly string ITEM_RUSSIAN_PERFUME1 = "item_russian_perfume1";
    private static readonly string ITEM_GLASS_OF_WI = "item_glass_of_wi";
    private static readonly string ITEM_CLASSIC_SHOES1 = "item_classic_shoes1";
    private static readonly string ITEM_PEREGRINE_FALCON3 = "item_peregrine_falcon3";
    private static readonly string ITEM_RUSSIAN_PERFUME3 = "item_russian_perfume3";
    private static readonly string ITEM_GZHEL_TEAPOT2 = "item_gzhel_teapot2";
    private static readonly string CAMERA = "camera";
    private static readonly string ITEM_GREY_H = "item_grey_h";
    private static readonly string ITEM_BOTTLE_OPENER2 = "item_bottle_opener2";
    private static readonly string ITEM_RADIOGRAPHY2 = "item_radiography2";
    private static readonly string ITEM_VODKA2 = "item_vodka2";
    private static readonly string ITEM_VALENKI_BOOTS1 = "item_valenki_boots1";
    private static readonly string ITEM_GREY_UMBRELLA3 = "item_grey_umbrella3";
    private static readonly string ITEM_YELLOWTAIL_TU = "item_yellowtail_tu";
    private static readonly string ITEM_GREY_HAT3 = "item_grey_hat3";
    private static readonly string ITEM_FU = "item_fu";
    private static readonly string ITEM_WOLF_PENDANT1 = "item_wolf_pendant1";
    private static readonly string ITEM_GREY_UMBREL = "item_grey_umbrel";
    private static readonly string ITEM_PEREGRINE_FALC = "item_peregrine_falc";
    private static readonly string ITEM_CLASSIC_SHO = "item_classic_sho";
    private static readonly string ITEM_BAND_AID3 = "item_band_aid3";
    private static readonly string ITEM_FURS1 = "item_furs1";
    private static readonly string ITEM_YELLOWTAIL_TUNA1 = "item_yellowtail_tuna1";
    private static readonly string ITEM_WOLF_PENDA = "item_wolf_penda";
    private static readonly string ITEM_BAND_AID2 = "item_band_aid2";
    private static readonly string ITEM_PIL = "item_pil";
    private static readonly string ITEM_GLASS_OF_WINE1 = "item_glass_of_wine1";
    private static readonly string ITEM_CIGAR3 = "item_cigar3";
    private static readonly string ITEM_RADIOGRAPHY1 = "item_radiography1";
    private static readonly string ITEM_PEREGRINE_FALCON2 = "item_peregrine_falcon2";
    private static readonly string ITEM_YELLOWTAIL_TUNA3 = "item_yellowtail_tuna3";
    private static readonly string ITEM_RADIOGRAPHY3 = "item_radiography3";
    private static readonly string MISSCLICK = "missclick";
    private static readonly string ITEM_RUSSIAN_PERFU = "item_russian_perfu";
    private static readonly string ITEM_SURGICAL_MASK2 = "item_surgical_mask2";
    private static readonly string ITEM_SCALPEL3 = "item_scalpel3";
    private static readonly string ITEM_CLASSIC_SHOES2 = "item_classic_shoes2";
    private static readonly string ITEM_CIG = "item_cig";
    private static readonly string ITEM_SCALPEL1 = "item_scalpel1";
    private static readonly string ITEM_SCALPEL2 = "item_scalpel2";
    private static readonly string ITEM_GLASS_OF_WINE3 = "item_glass_of_wine3";
    private static readonly string ITEM_WHITE_COAT1 = "item_white_coat1";
    /// <summary>
    /// All fields are private, so a field rename stays inside this class, while a change to a
    /// string value changes the key itself.
    /// </summary>
    private static readonly string ITEM_GLASS_OF_WINE2 = "item_glass_of_wine2";

    /// <summary>
    /// Empty body; construction only runs the implicit call to THoScene's parameterless
    /// constructor.
    /// </summary>
    public SceneHoMedievalHut() {
    }

    /// <summary>
    /// Protected override, so THoScene chooses when it runs. Starts doctor_meet with true and 2 as
    /// the third and fourth arguments, against false and 0 in the recruit call; the first flag is
    /// false and the last is true in both calls.
    /// </summary>
    protected override void OnPrisonerMeet() {
        Hud.characterDialogue.StartDialogue("doctor_meet", false, true, 2, true);
    }

    /// <summary>
    /// Starts doctor_recruit; apart from the id, only the third and fourth arguments differ from
    /// the meet call.
    /// </summary>
    protected override void OnPrisonerRecruit() {
        Hud.characterDialogue.StartDialogue("doctor_recruit", false, false, 0, true);
    }

    /// <summary>
    /// GetSceneName converts QnSceneManager.Scene.MAP into the name passed to Game.SwitchScene
    /// along with false and 0f, so the end of the meet dialogue takes the game to the map.
    /// </summary>
    private void OnDoctorMeetEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Same call as OnDoctorMeetEnd; the two handlers must be edited together if both paths are to
    /// reach a new destination.
    /// </summary>
    private void OnDoctorRecruitEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
