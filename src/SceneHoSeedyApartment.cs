/*
 * Defines a scene built on THoScene that declares string keys for its scene objects and responds
 * to a prisoner encounter through character dialogue. The base class triggers the meet and recruit
 * overrides, and each of them opens its own dialogue through the HUD. Two private end handlers,
 * one per dialogue, send the game back to the map scene. This class never calls them itself.
 */
using UnityEngine;

public class SceneHoSeedyApartment : THoScene
{
	#region Item Names
	/// <summary>
	/// Each constant's value is the lowercase form of its own name. Every item name comes in four
	/// forms: a base name plus _01, _02 and _03 variants, giving twenty items and eighty keys. They
	/// are listed in no particular order. A new variant needs both its constant and a scene object
	/// carrying the same string, since only the string value ties the two together.
	/// </summary>
	private static readonly string ITEM_WAYANG_PUPPET_03 = "item_wayang_puppet_03";
	private static readonly string ITEM_CHOCOLATE = "item_chocolate";
	private static readonly string ITEM_BUG_GLASSES = "item_bug_glasses";
	private static readonly string ITEM_MAGIC_GLOVE_02 = "item_magic_glove_02";
	private static readonly string ITEM_BRIDE_02 = "item_bride_02";
	private static readonly string ITEM_BROKEN_POTTERY_02 = "item_broken_pottery_02";
	private static readonly string ITEM_FAKE_BOW_TIE_03 = "item_fake_bow_tie_03";
	private static readonly string ITEM_BRAIN_01 = "item_brain_01";
	private static readonly string ITEM_FAKE_BOW_TIE_02 = "item_fake_bow_tie_02";
	private static readonly string ITEM_CHOCOLATE_02 = "item_chocolate_02";
	private static readonly string ITEM_WAYANG_PUPPET_01 = "item_wayang_puppet_01";
	private static readonly string ITEM_BROKEN_POTTERY_01 = "item_broken_pottery_01";
	private static readonly string ITEM_RED_MOON_01 = "item_red_moon_01";
	private static readonly string ITEM_CHOCOLATE_03 = "item_chocolate_03";
	private static readonly string ITEM_PURPLE_INK_03 = "item_purple_ink_03";
	private static readonly string ITEM_POSSESSED_MIRROR_03 = "item_possessed_mirror_03";
	private static readonly string ITEM_TASMANIAN_DEVIL_01 = "item_tasmanian_devil_01";
	private static readonly string ITEM_BRAIN_02 = "item_brain_02";
	private static readonly string ITEM_SUMATRAN_TIGER_01 = "item_sumatran_tiger_01";
	private static readonly string ITEM_GREEN_PEACOCK = "item_green_peacock";
	private static readonly string ITEM_OUIJA_BOARD = "item_ouija_board";
	private static readonly string ITEM_OUIJA_BOARD_01 = "item_ouija_board_01";
	private static readonly string ITEM_ANOA_BUFFALO = "item_anoa_buffalo";
	private static readonly string ITEM_BRIDE_03 = "item_bride_03";
	private static readonly string ITEM_SUMATRAN_TIGER = "item_sumatran_tiger";
	private static readonly string ITEM_BUG_GLASSES_03 = "item_bug_glasses_03";
	private static readonly string ITEM_ALIEN_PLUSH = "item_alien_plush";
	private static readonly string ITEM_BRAIN = "item_brain";
	private static readonly string ITEM_GREEN_PEACOCK_02 = "item_green_peacock_02";
	private static readonly string ITEM_MAGIC_GLOVE = "item_magic_glove";
	private static readonly string ITEM_BRAIN_03 = "item_brain_03";
	private static readonly string ITEM_CHOCOLATE_01 = "item_chocolate_01";
	private static readonly string ITEM_POSSESSED_MIRROR = "item_possessed_mirror";
	private static readonly string ITEM_ALIEN_PLUSH_01 = "item_alien_plush_01";
	private static readonly string ITEM_BRIDE_01 = "item_bride_01";
	private static readonly string ITEM_BURNT_TEDDY_01 = "item_burnt_teddy_01";
	/// <summary>
	/// This key and CAMERA, MISSCLICK and SCENE_CODE sit in the Item Names region but are not item
	/// keys. They follow the same lowercase naming as the items.
	/// </summary>
	private static readonly string SCENE_SCALER = "scene_scaler";
	private static readonly string ITEM_POSSESSED_MIRROR_01 = "item_possessed_mirror_01";
	private static readonly string SCENE_CODE = "scene_code";
	private static readonly string ITEM_SUMATRAN_TIGER_02 = "item_sumatran_tiger_02";
	private static readonly string ITEM_FAKE_BOW_TIE_01 = "item_fake_bow_tie_01";
	private static readonly string ITEM_MUMMY_03 = "item_mummy_03";
	private static readonly string ITEM_BURNING_SKULL_02 = "item_burning_skull_02";
	private static readonly string ITEM_MUMMY_02 = "item_mummy_02";
	private static readonly string ITEM_BUG_GLASSES_01 = "item_bug_glasses_01";
	private static readonly string ITEM_PURPLE_INK = "item_purple_ink";
	private static readonly string ITEM_BUG_GLASSES_02 = "item_bug_glasses_02";
	private static readonly string ITEM_TASMANIAN_DEVIL_02 = "item_tasmanian_devil_02";
	private static readonly string ITEM_RED_MOON_03 = "item_red_moon_03";
	private static readonly string CAMERA = "camera";
	private static readonly string ITEM_RED_MOON = "item_red_moon";
	private static readonly string ITEM_BURNING_SKULL_01 = "item_burning_skull_01";
	private static readonly string ITEM_PURPLE_INK_02 = "item_purple_ink_02";
	private static readonly string ITEM_MUMMY_01 = "item_mummy_01";
	private static readonly string ITEM_PURPLE_INK_01 = "item_purple_ink_01";
	private static readonly string ITEM_TASMANIAN_DEVIL = "item_tasmanian_devil";
	private static readonly string ITEM_ALIEN_PLUSH_03 = "item_alien_plush_03";
	private static readonly string ITEM_BURNING_SKULL = "item_burning_skull";
	private static readonly string ITEM_MUMMY = "item_mummy";
	private static readonly string ITEM_BURNT_TEDDY_03 = "item_burnt_teddy_03";
	private static readonly string ITEM_BROKEN_POTTERY_03 = "item_broken_pottery_03";
	private static readonly string ITEM_SUMATRAN_TIGER_03 = "item_sumatran_tiger_03";
	private static readonly string ITEM_GREEN_PEACOCK_01 = "item_green_peacock_01";
	private static readonly string ITEM_ALIEN_PLUSH_02 = "item_alien_plush_02";
	private static readonly string ITEM_ANOA_BUFFALO_03 = "item_anoa_buffalo_03";
	private static readonly string ITEM_ANOA_BUFFALO_02 = "item_anoa_buffalo_02";
	private static readonly string MISSCLICK = "missclick";
	private static readonly string ITEM_RED_MOON_02 = "item_red_moon_02";
	private static readonly string ITEM_MAGIC_GLOVE_03 = "item_magic_glove_03";
	private static readonly string ITEM_OUIJA_BOARD_03 = "item_ouija_board_03";
	private static readonly string ITEM_TASMANIAN_DEVIL_03 = "item_tasmanian_devil_03";
	private static readonly string ITEM_WAYANG_PUPPET_02 = "item_wayang_puppet_02";
	private static readonly string ITEM_POSSESSED_MIRROR_02 = "item_possessed_mirror_02";
	private static readonly string ITEM_BRIDE = "item_bride";
	private static readonly string ITEM_MAGIC_GLOVE_01 = "item_magic_glove_01";
	private static readonly string ITEM_BURNT_TEDDY = "item_burnt_teddy";
	private static readonly string ITEM_OUIJA_BOARD_02 = "item_ouija_board_02";
	private static readonly string ITEM_FAKE_BOW_TIE = "item_fake_bow_tie";
	private static readonly string ITEM_ANOA_BUFFALO_01 = "item_anoa_buffalo_01";
	private static readonly string ITEM_BURNT_TEDDY_02 = "item_burnt_teddy_02";
	private static readonly string ITEM_GREEN_PEACOCK_03 = "item_green_peacock_03";
	private static readonly string ITEM_BROKEN_POTTERY = "item_broken_pottery";
	private static readonly string ITEM_WAYANG_PUPPET = "item_wayang_puppet";
	private static readonly string ITEM_BURNING_SKULL_03 = "item_burning_skull_03";
	#endregion

	/// <summary>
	/// Runs when the base class signals the prisoner meeting, and opens the "magician_meet"
	/// dialogue. Its third and fourth arguments (true, 2) differ from the recruit call (false, 0),
	/// so the two dialogues start with different settings.
	/// </summary>
	protected override void OnPrisonerMeet()
	{
		Hud.characterDialogue.StartDialogue("magician_meet", false, true, 2, true);
	}

	/// <summary>
	/// Runs when the base class signals recruitment, and opens the "magician_recruit" dialogue.
	/// Keep this key distinct from the meet key so the two dialogues, and their end handlers, stay
	/// separate.
	/// </summary>
	protected override void OnPrisonerRecruit()
	{
		Hud.characterDialogue.StartDialogue("magician_recruit", false, false, 0, true);
	}

	/// <summary>
	/// Returns the player to the map once the meet dialogue is done. GetSceneName converts the MAP
	/// enum value into the name that SwitchScene takes, and the trailing false and 0f are passed
	/// the same way in both end handlers.
	/// </summary>
	private void OnMagicianMeetEnd()
	{
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Same body as the meet end handler, so recruitment also ends on the map. The two are separate
	/// methods, so changing one destination leaves the other unchanged.
	/// </summary>
	private void OnMagicianRecruitEnd()
	{
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}
}
