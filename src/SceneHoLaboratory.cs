/*
 * Scene class derived from THoScene that holds string keys for its items, the anim_cables
 * animation, the camera, the scaler, misclicks and the scene code, and overrides the prisoner and
 * entry hooks. The meet and recruit hooks start the composer_meet and composer_recruit dialogues
 * through Hud.characterDialogue.StartDialogue. The two private composer end handlers switch the
 * game to the map scene. OnFirstEnter does nothing, and OnEnter, whose IEnumerator type comes from
 * System.Collections, yields null once and ends. Two item families use a different key form from
 * the rest, as noted at their fields.
 */
using System.Collections;

/// <summary>
/// Only the protected overrides are visible outside this class; the keys and end handlers are
/// private.
/// </summary>
public class SceneHoLaboratory : THoScene
{
	/// <summary>
	/// Most items form families of four: a base key such as item_flail plus item_flail_01, _02 and
	/// _03. The declarations are unsorted, so the members of one family are spread across the list.
	/// </summary>
	private static readonly string ITEM_FLAIL                                       = "item_flail";
	private static readonly string ITEM_HORUS_FIGURINE_01                                      = "item_horus_figurine_01";
	private static readonly string ITEM_FEATHER_OF_MAAT_02                                = "item_feather_of_maat_02";
	private static readonly string SCENE_CODE                                                 = "scene_code";
	private static readonly string ITEM_CROOK_01                                       = "item_crook_01";
	/// <summary>
	/// The field name starts with an underscore because a C# identifier cannot begin with a digit;
	/// the value itself starts with 09_laboratory_. Worked example: the base ITEM_NILE_CROCODILE
	/// holds item_nile_crocodile, and adding _03 gives item_nile_crocodile_03, but this constant
	/// holds 09_laboratory_item_nile_crocodile_03, so this family's variants do not follow the
	/// base-plus-suffix form.
	/// </summary>
	private static readonly string _09_LABORATORY_ITEM_NILE_CROCODILE_03                         = "09_laboratory_item_nile_crocodile_03";
	private static readonly string ITEM_COFFEE_BEANS_01               = "item_coffee_beans_01";
	/// <summary>
	/// Base of the second prefixed family: its numbered keys are the
	/// _09_LABORATORY_ITEM_SAHARA_SWALLOWTAIL_ fields, whose values put 09_laboratory_ in front of
	/// item_sahara_swallowtail, while this base value has no prefix.
	/// </summary>
	private static readonly string ITEM_SAHARA_SWALLOWTAIL                     = "item_sahara_swallowtail";
	private static readonly string ITEM_SCEPTER                                 = "item_scepter";
	private static readonly string ITEM_SCORPION_03                                       = "item_scorpion_03";
	private static readonly string ITEM_BABOON_FIGURINE                                  = "item_baboon_figurine";
	private static readonly string ITEM_SNAIL_01                                      = "item_snail_01";
	private static readonly string ITEM_DRUMSTICKS_02                                = "item_drumsticks_02";
	private static readonly string _09_LABORATORY_ITEM_SAHARA_SWALLOWTAIL_03                   = "09_laboratory_item_sahara_swallowtail_03";
	private static readonly string ITEM_VIOLIN_02                                  = "item_violin_02";
	private static readonly string ITEM_SNAIL_03                                      = "item_snail_03";
	/// <summary>
	/// Holds the plural anim_cables, while the film set class uses anim_cable; each class has its
	/// own private field, so the two values are independent.
	/// </summary>
	private static readonly string ANIM_CABLES                                             = "anim_cables";
	private static readonly string ITEM_CROOK_03                                       = "item_crook_03";
	private static readonly string ITEM_SNAIL                                         = "item_snail";
	private static readonly string ITEM_HORUS_FIGURINE                                  = "item_horus_figurine";
	private static readonly string ITEM_BABOON_FIGURINE_01                              = "item_baboon_figurine_01";
	private static readonly string ITEM_SCEPTER_02                                  = "item_scepter_02";
	private static readonly string ITEM_BABOON_FIGURINE_03                              = "item_baboon_figurine_03";
	private static readonly string ITEM_SNAIL_02                                      = "item_snail_02";
	private static readonly string ITEM_FLAIL_02                                       = "item_flail_02";
	private static readonly string ITEM_OBELISK_03                                       = "item_obelisk_03";
	/// <summary>
	/// scene_scaler, camera, missclick and scene_code are the same values the other scene classes
	/// declare; because the fields are private static, each class has a separate field, and the
	/// matching names do not clash.
	/// </summary>
	private static readonly string SCENE_SCALER                                           = "scene_scaler";
	private static readonly string ITEM_SCORPION_02                                       = "item_scorpion_02";
	private static readonly string ITEM_LOTUS_EARRINGS_01                             = "item_lotus_earrings_01";
	private static readonly string ITEM_COFFEE_BEANS                = "item_coffee_beans";
	private static readonly string ITEM_DRUMSTICKS_01                                = "item_drumsticks_01";
	private static readonly string ITEM_ANUBIS_HEAD_02                             = "item_anubis_head_02";
	private static readonly string ITEM_ANUBIS_HEAD_03                             = "item_anubis_head_03";
	private static readonly string ITEM_BULL_FIGURINE_02                            = "item_bull_figurine_02";
	private static readonly string ITEM_HORUS_FIGURINE_02                                 = "item_horus_figurine_02";
	private static readonly string ITEM_SCORPION_01                                       = "item_scorpion_01";
	private static readonly string ITEM_EGYPTIAN_SWORD                              = "item_egyptian_sword";
	private static readonly string CAMERA                                                  = "camera";
	private static readonly string _09_LABORATORY_ITEM_NILE_CROCODILE_02                 = "09_laboratory_item_nile_crocodile_02";
	private static readonly string ITEM_FLAIL_01                                       = "item_flail_01";
	private static readonly string ITEM_HORUS_FIGURINE_03                               = "item_horus_figurine_03";
	private static readonly string ITEM_FLAIL_03                                       = "item_flail_03";
	private static readonly string ITEM_LOTUS_EARRINGS_02                             = "item_lotus_earrings_02";
	private static readonly string ITEM_COFFEE_BEANS_02                              = "item_coffee_beans_02";
	private static readonly string ITEM_EGYPTIAN_SWORD_02                              = "item_egyptian_sword_02";
	private static readonly string ITEM_LOTUS_EARRINGS_03                             = "item_lotus_earrings_03";
	private static readonly string ITEM_EGYPTIAN_SWORD_03                              = "item_egyptian_sword_03";
	private static readonly string ITEM_FEATHER_OF_MAAT                             = "item_feather_of_maat";
	private static readonly string ITEM_VIOLIN_01                                  = "item_violin_01";
	private static readonly string ITEM_CROOK                                         = "item_crook";
	private static readonly string ITEM_DRUMSTICKS_03                                = "item_drumsticks_03";
	private static readonly string ITEM_FEATHER_OF_MAAT_01                                = "item_feather_of_maat_01";
	private static readonly string ITEM_FLUTE_01                                      = "item_flute_01";
	private static readonly string ITEM_OBELISK_02                                       = "item_obelisk_02";
	private static readonly string ITEM_BULL_FIGURINE_03                                = "item_bull_figurine_03";
	private static readonly string ITEM_VIOLIN_03                                  = "item_violin_03";
	private static readonly string _09_LABORATORY_ITEM_SAHARA_SWALLOWTAIL_02                              = "09_laboratory_item_sahara_swallowtail_02";
	private static readonly string ITEM_LOTUS_EARRINGS                               = "item_lotus_earrings";
	private static readonly string ITEM_VIOLIN                                     = "item_violin";
	/// <summary>
	/// Unprefixed base of the nile crocodile family, declared far from its three _09_LABORATORY_
	/// variants.
	/// </summary>
	private static readonly string ITEM_NILE_CROCODILE                              = "item_nile_crocodile";
	private static readonly string ITEM_SCORPION                                         = "item_scorpion";
	private static readonly string ITEM_ANUBIS_HEAD_01                             = "item_anubis_head_01";
	private static readonly string ITEM_BULL_FIGURINE                              = "item_bull_figurine";
	private static readonly string ITEM_GOLDEN_STAR_03                                = "item_golden_star_03";
	private static readonly string ITEM_SCEPTER_03                                  = "item_scepter_03";
	private static readonly string MISSCLICK                                               = "missclick";
	private static readonly string ITEM_FLUTE_02                                      = "item_flute_02";
	private static readonly string ITEM_CROOK_02                                       = "item_crook_02";
	private static readonly string ITEM_FLUTE                                         = "item_flute";
	private static readonly string ITEM_EGYPTIAN_SWORD_01                              = "item_egyptian_sword_01";
	private static readonly string _09_LABORATORY_ITEM_NILE_CROCODILE_01                 = "09_laboratory_item_nile_crocodile_01";
	private static readonly string ITEM_SCEPTER_01                                  = "item_scepter_01";
	private static readonly string ITEM_OBELISK                                         = "item_obelisk";
	private static readonly string ITEM_BULL_FIGURINE_01                            = "item_bull_figurine_01";
	private static readonly string ITEM_GOLDEN_STAR_02                              = "item_golden_star_02";
	private static readonly string ITEM_OBELISK_01                                       = "item_obelisk_01";
	private static readonly string ITEM_DRUMSTICKS                                   = "item_drumsticks";
	private static readonly string ITEM_GOLDEN_STAR_01                              = "item_golden_star_01";
	private static readonly string ITEM_FEATHER_OF_MAAT_03                                = "item_feather_of_maat_03";
	private static readonly string _09_LABORATORY_ITEM_SAHARA_SWALLOWTAIL_01                 = "09_laboratory_item_sahara_swallowtail_01";
	private static readonly string ITEM_FLUTE_03                                      = "item_flute_03";
	private static readonly string ITEM_BABOON_FIGURINE_02                              = "item_baboon_figurine_02";
	private static readonly string ITEM_ANUBIS_HEAD                                      = "item_anubis_head";
	private static readonly string ITEM_COFFEE_BEANS_03                               = "item_coffee_beans_03";
	private static readonly string ITEM_GOLDEN_STAR                                    = "item_golden_star";

	/// <summary>
	/// Starts composer_meet with false, true, 2, true; compared with the recruit call below, only
	/// the second and third arguments differ, true and 2 against false and 0.
	/// </summary>
	protected override void OnPrisonerMeet()
	{
		Hud.characterDialogue.StartDialogue("composer_meet", false, true, 2, true);
	}

	/// <summary>
	/// Same first and last arguments as the meet call, false and true, with the composer_recruit
	/// key.
	/// </summary>
	protected override void OnPrisonerRecruit()
	{
		Hud.characterDialogue.StartDialogue("composer_recruit", false, false, 0, true);
	}

	/// <summary>
	/// The MAP enum value is passed through GetSceneName, and its result becomes the first argument
	/// of SwitchScene.
	/// </summary>
	private void OnComposerMeetEnd()
	{
		// Both end handlers switch to the map with the same false and 0f arguments.
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Composer and Recruit in this name are the same words as in the composer_recruit key.
	/// </summary>
	private void OnComposerRecruitEnd()
	{
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Empty, with no base.OnFirstEnter call, so a first entry runs nothing through this hook,
	/// including any base version.
	/// </summary>
	protected override void OnFirstEnter()
	{
	}

	/// <summary>
	/// One-step iterator: the first MoveNext returns true with Current null and the next returns
	/// false. No statement runs before that first MoveNext, and the base OnEnter is not called.
	/// </summary>
	protected override IEnumerator OnEnter()
	{
		yield return null;
	}
}
