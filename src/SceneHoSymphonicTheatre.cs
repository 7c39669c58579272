/*
 * Scene class derived from THoScene that holds string keys for its items, two chandelier
 * animations, the camera, the scaler, misclicks and the scene code, and overrides the prisoner and
 * entry hooks. The meet hook starts the pharaoh_meet dialogue and the recruit hook starts
 * pharaoh_recruit, both through Hud.characterDialogue.StartDialogue. The private pharaoh end
 * handlers each switch the game to the map scene through Game.SwitchScene. OnFirstEnter is empty,
 * and OnEnter, whose IEnumerator return type comes from System.Collections, yields null once and
 * ends.
 */
using System.Collections;

/// <summary>
/// The keys and end handlers are private; only the four protected overrides can be reached from
/// THoScene or subclasses.
/// </summary>
public class SceneHoSymphonicTheatre : THoScene
{
	/// <summary>
	/// Items form families of four, a base key such as item_drum plus _01, _02 and _03 variants.
	/// Declaration order is unsorted, so item_drum_01 appears here and the base appears near the
	/// end; search by the base name before renaming.
	/// </summary>
	private static readonly string ITEM_DRUM_01                                      = "item_drum_01";
	private static readonly string ITEM_RATTLES_SHAKER_03                                   = "item_rattles_shaker_03";
	private static readonly string ITEM_RATTLES_SHAKER_01                               = "item_rattles_shaker_01";
	private static readonly string ITEM_RATTLES_SHAKER_02                                 = "item_rattles_shaker_02";
	private static readonly string ITEM_POT_02                                      = "item_pot_02";
	private static readonly string ITEM_WINE_GOBLET_02                              = "item_wine_goblet_02";
	private static readonly string ITEM_BALLET_SHOES_03                                   = "item_ballet_shoes_03";
	private static readonly string ITEM_SWAN_MASK_01                                  = "item_swan_mask_01";
	private static readonly string ITEM_NIGHTINGALE_01                                    = "item_nightingale_01";
	private static readonly string ITEM_SWAN_MASK_03                                  = "item_swan_mask_03";
	private static readonly string ITEM_SATIN_GLOVES_01                                  = "item_satin_gloves_01";
	private static readonly string ITEM_POT_03                                      = "item_pot_03";
	private static readonly string ITEM_NIGHTINGALE_03                                    = "item_nightingale_03";
	private static readonly string ITEM_HARP                                       = "item_harp";
	private static readonly string ITEM_HARP_03                                       = "item_harp_03";
	private static readonly string ITEM_FEMALE_SARCOPHAGUS_03                             = "item_female_sarcophagus_03";
	private static readonly string ITEM_HAIR_PIN_02                                       = "item_hair_pin_02";
	private static readonly string ITEM_SALT_ROCK                                   = "item_salt_rock";
	private static readonly string ITEM_QUEEN_03                                       = "item_queen_03";
	private static readonly string ITEM_HAIR_PIN_01                                       = "item_hair_pin_01";
	private static readonly string ITEM_SATIN_GLOVES_03                                   = "item_satin_gloves_03";
	private static readonly string ITEM_HAIR_PIN                                         = "item_hair_pin";
	private static readonly string ITEM_DRUM_02                                      = "item_drum_02";
	private static readonly string ITEM_BALLET_SHOES_02                                   = "item_ballet_shoes_02";
	private static readonly string ITEM_POWDER_BOX_03                               = "item_powder_box_03";
	private static readonly string ITEM_DECORATIVE_BOW_01                              = "item_decorative_bow_01";
	private static readonly string ITEM_CHARCOAL_PENCIL                                = "item_charcoal_pencil";
	private static readonly string ITEM_HORSESHOE_01                                  = "item_horseshoe_01";
	private static readonly string ITEM_FEMALE_SARCOPHAGUS_01                             = "item_female_sarcophagus_01";
	private static readonly string ITEM_DRUM_03                                      = "item_drum_03";
	private static readonly string ITEM_SATIN_GLOVES                                    = "item_satin_gloves";
	private static readonly string ITEM_AQUARIUS_SYMBOL_03                                 = "item_aquarius_symbol_03";
	private static readonly string ITEM_SALT_ROCK_03                               = "item_salt_rock_03";
	private static readonly string ITEM_BALLET_SHOES_01                           = "item_ballet_shoes_01";
	private static readonly string ITEM_SALT_ROCK_01                                     = "item_salt_rock_01";
	private static readonly string ITEM_SWAN_MASK_02                                  = "item_swan_mask_02";
	private static readonly string ITEM_FEMALE_SARCOPHAGUS_02                             = "item_female_sarcophagus_02";
	private static readonly string ITEM_SWAN_MASK                                      = "item_swan_mask";
	private static readonly string ITEM_WINE_GOBLET_03                              = "item_wine_goblet_03";
	private static readonly string ITEM_DECORATIVE_BOW                                 = "item_decorative_bow";
	private static readonly string ITEM_QUEEN_02                                       = "item_queen_02";
	private static readonly string ITEM_CHARCOAL_PENCIL_01                               = "item_charcoal_pencil_01";
	private static readonly string ITEM_CHARCOAL_PENCIL_02                               = "item_charcoal_pencil_02";
	/// <summary>
	/// scene_scaler, camera, missclick and scene_code are shared by value with the other scene
	/// classes, but each private static field belongs to this class alone.
	/// </summary>
	private static readonly string SCENE_SCALER                                           = "scene_scaler";
	private static readonly string ITEM_TUSK                                             = "item_tusk";
	private static readonly string ITEM_QUEEN                                          = "item_queen";
	private static readonly string ITEM_WINE_GOBLET_01                                = "item_wine_goblet_01";
	private static readonly string ITEM_DECORATIVE_BOW_03                              = "item_decorative_bow_03";
	/// <summary>
	/// Numbered animation key with no base: anim_chandellier_01 and anim_chandellier_02 are the
	/// only two, so here the _01/_02 suffix does not mark a variant of an unnumbered key as it does
	/// for the items.
	/// </summary>
	private static readonly string ANIM_CHANDELLIER_01                                     = "anim_chandellier_01";
	private static readonly string ITEM_HARP_01                                       = "item_harp_01";
	private static readonly string ITEM_SET_SQUARE_01                               = "item_set_square_01";
	private static readonly string ITEM_SATIN_GLOVES_02                                   = "item_satin_gloves_02";
	private static readonly string ITEM_SET_SQUARE_03                                     = "item_set_square_03";
	private static readonly string ITEM_DECORATIVE_BOW_02                              = "item_decorative_bow_02";
	private static readonly string CAMERA                                                  = "camera";
	private static readonly string ITEM_SALT_ROCK_02                               = "item_salt_rock_02";
	private static readonly string ANIM_CHANDELLIER_02                                     = "anim_chandellier_02";
	private static readonly string ITEM_FEMALE_SARCOPHAGUS                              = "item_female_sarcophagus";
	private static readonly string ITEM_POWDER_BOX                                      = "item_powder_box";
	private static readonly string ITEM_SET_SQUARE_02                               = "item_set_square_02";
	private static readonly string ITEM_NIGHTINGALE_02                                    = "item_nightingale_02";
	private static readonly string ITEM_BALLET_SHOES                                     = "item_ballet_shoes";
	private static readonly string ITEM_HAIR_PIN_03                                       = "item_hair_pin_03";
	private static readonly string SCENE_CODE                                                 = "scene_code";
	private static readonly string ITEM_TUSK_03                                         = "item_tusk_03";
	private static readonly string ITEM_POWDER_BOX_02                                      = "item_powder_box_02";
	private static readonly string ITEM_AQUARIUS_SYMBOL                                    = "item_aquarius_symbol";
	private static readonly string ITEM_QUEEN_01                                       = "item_queen_01";
	private static readonly string ITEM_POWDER_BOX_01                                      = "item_powder_box_01";
	private static readonly string ITEM_RATTLES_SHAKER                                  = "item_rattles_shaker";
	private static readonly string ITEM_TUSK_01                                         = "item_tusk_01";
	private static readonly string ITEM_HORSESHOE                                      = "item_horseshoe";
	private static readonly string ITEM_NIGHTINGALE                                       = "item_nightingale";
	private static readonly string ITEM_AQUARIUS_SYMBOL_02                                 = "item_aquarius_symbol_02";
	private static readonly string ITEM_HARP_02                                       = "item_harp_02";
	private static readonly string ITEM_HORSESHOE_03                                  = "item_horseshoe_03";
	private static readonly string ITEM_WINE_GOBLET                                    = "item_wine_goblet";
	private static readonly string MISSCLICK                                               = "missclick";
	private static readonly string ITEM_TUSK_02                                         = "item_tusk_02";
	private static readonly string ITEM_AQUARIUS_SYMBOL_01                                 = "item_aquarius_symbol_01";
	private static readonly string ITEM_SET_SQUARE                                     = "item_set_square";
	private static readonly string ITEM_DRUM                                         = "item_drum";
	private static readonly string ITEM_POT_01                                      = "item_pot_01";
	private static readonly string ITEM_CHARCOAL_PENCIL_03                               = "item_charcoal_pencil_03";
	private static readonly string ITEM_POT                                         = "item_pot";
	private static readonly string ITEM_HORSESHOE_02                                  = "item_horseshoe_02";

	/// <summary>
	/// Starts pharaoh_meet with false, true, 2, true; the recruit call below passes false and 0 in
	/// the second and third positions and keeps the other two arguments.
	/// </summary>
	protected override void OnPrisonerMeet()
	{
		Hud.characterDialogue.StartDialogue("pharaoh_meet", false, true, 2, true);
	}

	/// <summary>
	/// Same call shape as the meet hook, with the pharaoh_recruit key and false, false, 0, true.
	/// </summary>
	protected override void OnPrisonerRecruit()
	{
		Hud.characterDialogue.StartDialogue("pharaoh_recruit", false, false, 0, true);
	}

	/// <summary>
	/// The MAP enum value goes through GetSceneName, and the result is the first argument of
	/// SwitchScene, followed by false and 0f.
	/// </summary>
	private void OnPharaohMeetEnd()
	{
		// Meet and recruit both end with this same switch to the map.
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Pharaoh and Recruit in this name match the words in the pharaoh_recruit key.
	/// </summary>
	private void OnPharaohRecruitEnd()
	{
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Empty, and base.OnFirstEnter is not called, so a first entry runs nothing through this hook,
	/// including any base version.
	/// </summary>
	protected override void OnFirstEnter()
	{
	}

	/// <summary>
	/// One-step iterator: no statement runs before the first MoveNext, which returns true with
	/// Current null; the second MoveNext returns false. It does not call the base OnEnter.
	/// </summary>
	protected override IEnumerator OnEnter()
	{
		yield return null;
	}
}
