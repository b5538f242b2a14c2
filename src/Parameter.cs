/*
 * Holds the game's tuning numbers, integer codes and display text as constants and static fields
 * on one class, so callers read them through the type name and never need an instance. The values
 * fall into groups: screen, weapon, troop, agent, camera and building codes; sizes, speeds and
 * positions for units, windows and the camera; limits and rates for each nation's economy,
 * population and government; and news, agent and event text. A handful of fields are computed from
 * fields declared above them when the type initializes. The event fields at the end are plain
 * static rather than readonly, so their values can be reassigned while the game runs.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, but every member is const or static, so all values are shared by the
/// whole program and reading them does not depend on a Parameter component existing in a scene.
/// </summary>
public class Parameter : MonoBehaviour {

    /// <summary>
    /// These two competitor values are const, while the competitor group further down is static
    /// readonly; a const can appear where C# demands a compile-time constant, such as a switch case
    /// label, a default parameter value or an attribute argument.
    /// </summary>
    public const float COMPETITOR_REPLACEABLE_WEAPON_WI = 15f;
    public const float COMPETITOR_FASTER_OVER_TIME = 0.4f;

    /// <summary>
    /// Screen codes run from 1 to 5 with no 0, so a zero or unset int matches none of them.
    /// </summary>
    public const int MAIN_SCREEN = 1;
    public const int LNATION_SCREEN = 2;
    public const int RNATION_SCREEN = 3;
    public const int FACTORY_SCREEN = 4;
    public const int NEWS_SCREEN = 5;

    /// <summary>
    /// Weapon type codes are the indices 0 through 6, and WEAPON_TYPE_COUNT (7) is one past the
    /// last index, so an array sized by the count and indexed by these codes has exactly one slot
    /// per type; adding a type means a new code 7 and raising the count to 8, or the new index
    /// falls outside such an array.
    /// </summary>
    public const int PISTOL = 0;
    public const int RIFLE = 1;
    public const int ARMORED_VEHICLES = 2;
    public const int HELICOPTER = 3;
    public const int AIRCRAFT = 4;
    public const int MISSILE = 5;
    public const int WMD = 6;
    public const int WEAPON_TYPE_COUNT = 7;

    /// <summary>
    /// The shooting range (0.16) is more than twice the dying range (0.075), so the dying range is
    /// the smaller and lies inside the shooting range.
    /// </summary>
    public const float TROOP_RANGE_SHOOTING = 0.16f;
    public const float TROOP_RANGE_DYING = 0.075f;
    /// <summary>
    /// Squad count times squad size gives 25 troops, 6 tanks, 2 choppers, 2 fighters and 1 missile,
    /// since every squad size here is 1; the autokill threshold and fitting count of 10 are both
    /// below the 25 troop squads.
    /// </summary>
    public const int TROOP_SQUAD_COUNT = 25;
    public const int TROOP_AUTOKILL_A_SQUAD_THRESHOLD = 10;
    public const int TROOP_SQUAD_SIZE = 1;
    public const int TROOP_SQUAD_FITTING_COUNT = 10;
    public const int TANK_SQUAD_COUNT = 6;
    public const int TANK_SQUAD_SIZE = 1;
    public const int CHOPPAAA_SQUAD_SIZE = 1;
    public const int CHOPPAAA_SQUAD_COUNTAAA = 2;
    public const int FIGHTER_SQUAD_SIZE = 1;
    public const int FIGHTER_SQUAD_COUNT = 2;
    public const int MISSILE_SQUAD_SIZE = 1;
    public const int MISSILE_SQUAD_COUNT = 1;

    /// <summary>
    /// Speed modifiers rise from tank (0.8) through chopper (2) to fighter (6); the fighter Y base
    /// of 42 is above the chopper's 25, and the fighter scale of 0.25 is larger than the chopper's
    /// 0.1.
    /// </summary>
    public const float TANK_SPEED_MODIFIER = 0.8f;
    public const float CHOPPAAA_SPEED_MODIFIAAA = 2f;
    public const float CHOPPAAA_Z_MODIFIAAA = -2f;
    public const float CHOPPAAA_Y_MODIFIAAA = 5f;
    public const float CHOPPAAA_Y_BASAAAR = 25f;
    public const float CHOPPAAA_SCALAAA = 0.1f;
    public const float FIGHTER_SPEED_MODIFIER = 6f;
    public const float FIGHTER_Z_MODIFIER = 10f;
    public const float FIGHTER_Y_MODIFIER = 4f;
    public const float FIGHTER_Y_BASE = 42f;
    public const float FIGHTER_SCALE = 0.25f;
    /// <summary>
    /// The missile X bases mirror each other at -20 and +20, one for each side, while the Y and Z
    /// bases are the same -10 for both sides.
    /// </summary>
    public const float MISSILE_X_LEFT_BASE = -20f;
    public const float MISSILE_X_RIGHT_BASE = 20f;
    public const float MISSILE_Y_BASE = -10f;
    public const float MISSILE_Z_BASE = -10f;

    public const float TROOP_IN_FRONT_OF_FLAG = -10f;
    public const float TANK_Y_SCALE = 2.25f;
    public const float TANK_X_SCALE = 2.8f;
    /// <summary>
    /// Troop and tank each have a base size and a reduction of the same kind: 0.75 with 0.25 for
    /// troops and 0.7 with 0.3 for tanks.
    /// </summary>
    public const float TROOP_BASE_SIZE = 0.75f;
    public const float TANK_BASE_SIZE = 0.7f;
    public const float TROOP_BASE_REDUCTION = 0.25f;
    public const float TANK_BASE_REDUCTION = 0.3f;
    /// <summary>
    /// Troop spacing starts from -8 and steps by 1.25, tank spacing starts from 6 and steps by 3,
    /// so tank steps are 2.4 times the troop step.
    /// </summary>
    public const float TROOP_MIN_BASE_DISTANCE = -8f;
    public const float TROOP_ADD_DISTANCE = 1.25f;
    public const float TANK_BASE_DISTANCE = 6f;
    public const float TANK_ADD_DISTANCE = 3f;
    public const float TANK_Y_SIZE_ADJUST_DEPTH_MODIFIER = 2.2f;
    public const float BARRACKS_START = 5f;
    public const int BARRACKS_OFFSET = 4;

    /// <summary>
    /// Troop state codes are 0 to 4, and RELOADING (4) comes after DEAD (3), so the numbers do not
    /// follow the order of a troop's life; a range test such as greater than or equal to TROOP_DEAD
    /// would take in reloading as well.
    /// </summary>
    public const int TROOP_SHOOTING = 0;
    public const int TROOP_WALKING = 1;
    public const int TROOP_DYING = 2;
    public const int TROOP_DEAD = 3;
    public const int TROOP_RELOADING = 4;
    /// <summary>
    /// The animation interval (0.12) is three times the update interval (0.04), and the flying
    /// death time of 5 is far shorter than the ground death time of 75.
    /// </summary>
    public const float TROOP_UPDATE_TIME = 0.04f;
    public const float TROOP_UPDATE_ANIM_TIME = 0.12f;
    public const float TROOP_DEATH_TIME = 75f;
    public const float TROOP_FLYING_DEATH_TIME = 5f;

    /// <summary>
    /// MISSILES_COUNT (4) is a separate value from MISSILE_SQUAD_COUNT (1), so changing one does
    /// not change the other.
    /// </summary>
    public const int MISSILES_COUNT = 4;
    public const float MISSILE_Z_HIDER = 100f;
    public const float MISSILE_TARGET_REACH = 3f;
    public const float BOMB_X_SPEED = 3f;
    public const float BOMB_Y_SPEED = 3f;
    public const float BOMB_Z_SPEED = 3f;
    /// <summary>
    /// Missiles move at 8 on Y and Z but 4 on X, twice as fast on those two axes, while bombs use 3
    /// on all three axes; the Y gravity value is negative (-0.18) against a small positive starting
    /// Y speed of 0.1.
    /// </summary>
    public const float MISSILE_X_SPEED = 4f;
    public const float MISSILE_GROUND_X_SPEED = 3f;
    public const float MISSILE_Y_SPEED = 8f;
    public const float MISSILE_Y_INITIAL_BASE_SPEED = 0.1f;
    public const float MISSILE_Z_SPEED = 8f;
    public const float MISSILE_Y_GRAVITY_EFFECT = -0.18f;
    public const float MISSILE_ROTATION_BASE = 125f;
    public const int MISSILE_DELAY = 20;

    /// <summary>
    /// Weapon interest values are ordered 40 (base) above 30 (warning) above 15 (arrow warning)
    /// above 1 (minimum), so a nation starting at the base value is above both warning levels.
    /// </summary>
    public const float NATION_BASE_WEAPON_INTEREST = 40f;
    public const float NATION_MIN_WEAPON_INTEREST = 1f;
    public const float WEAPON_INTEREST_WARNING = 30f;
    public const float WEAPON_INTEREST_ARROW_WARNING = 15f;
    public const int POPULATION_RIOT_DURATION_MONTHS = 2;

    /// <summary>
    /// Agent codes come in several groups that reuse the same small numbers: START is 0, and so are
    /// SMOKES, MAKES_OFFER and ON_PHONE; a value only has meaning together with the group it was
    /// taken from.
    /// </summary>
    public const int AGENT_START = 0;
    public const int AGENT_OFFER = 1;
    public const int AGENT_COMPETITOR = 2;
    public const int AGENT_IDLE = 3;
    public const int AGENT_SMOKES = 0;
    public const int AGENT_HOLDS_CIGARETTE = 1;
    public const int AGENT_DROPS_CIGARETTE = 2;
    public const int AGENT_SMOKE_FREQUENCY_INVERSE = 20;
    public const int AGENT_MAKES_OFFER = 0;
    public const int AGENT_HOLDS_OFFER = 1;
    public const int AGENT_IMPATIENT_OFFER = 2;
    public const int AGENT_NO_OFFER = 3;
    public const int AGENT_ON_PHONE = 0;
    public const int AGENT_IDLE_SIZE = 3;
    public const int AGENT_WAITING_LIMIT = 2;

    /// <summary>
    /// The eliminate interval (10) is twice the bribe interval (5); EVENT_NONE_DEADLINE is 0, below
    /// every event deadline at the end of this class (1 to 3), so 0 never collides with a real
    /// deadline.
    /// </summary>
    public const int BRIBE_EVENT_INTERVAL = 5;
    public const int ELIMINATE_EVENT_INTERVAL = 10;
    public const int EVENT_NONE_DEADLINE = 0;

    /// <summary>
    /// The normal volume change rate (0.008) is exactly twice the slow rate (0.004).
    /// </summary>
    public const float VOLUME_CHANGE_RATE = 0.008f;
    public const float VOLUME_CHANGE_RATE_SLOW = 0.004f;

    /// <summary>
    /// From here on the numeric fields are static readonly instead of const: each is set once when
    /// the type initializes and cannot be reassigned, but unlike a const it cannot be used as a
    /// switch label or attribute argument.
    /// </summary>
    public static readonly int COMBO_TIME = 70; //combo time between score popups
    public static readonly float COMBO_SCALE_INCREASE = 0.001f; //amount in which popups will scale 
    public static readonly int COMBO_STREAK_LEVEL_1 = 10; //streak consecutive popups streak to reach first level interest bonus
    public static readonly int COMBO_STREAK_LEVEL_2 = 20; //streak consecutive popups streak to reach second level interest bonus
    public static readonly int COMBO_STREAK_LEVEL_3 = 100; //streak consecutive popups streak to reach third level interest bonus
    /// <summary>
    /// Each extra money value pairs with the streak level of the same number: a streak of 10 with
    /// 0.1, 20 with 0.2 and 100 with 0.3, so both lists rise together.
    /// </summary>
    public static readonly float COMBO_EXTRA_MONEY_LEVEL_1 = 0.1f;
    public static readonly float COMBO_EXTRA_MONEY_LEVEL_2 = 0.2f;
    public static readonly float COMBO_EXTRA_MONEY_LEVEL_3 = 0.3f;

    /// <summary>
    /// FLASH_DURATION (79) is an int while FLASH_DELAY (20) and MAX_FLASH_INCREMENT (255) are
    /// floats.
    /// </summary>
    public static readonly int FLASH_DURATION = 79;
    public static readonly float FLASH_DELAY = 20f; //delay for flashing animation
    public static readonly float MAX_FLASH_INCREMENT = 255f; //max increment in flashing background
    public static readonly float HIDDEN = 1.0f;

    /// <summary>
    /// Month, year and UN counters all start from 0.
    /// </summary>
    public static readonly int MONTH_INIT = 0;

    public static readonly int YEAR_INIT = 0;

    /// <summary>
    /// The rate is a fixed number here and is not read from Unity's physics timestep settings, so
    /// if the project's fixed timestep is changed, the tick counts derived below keep using 0.02.
    /// </summary>
    public static readonly float FIXED_UPDATE_RATE = 0.02f;
    public static readonly float MONTH_DURATION_IN_SECONDS = 6.0f;
    /// <summary>
    /// A month in ticks is 6.0 / 0.02 = 300; the cast truncates toward zero rather than rounding.
    /// C# runs static field initializers in textual order, so this line must stay below both fields
    /// it reads, or it would see them as 0 and divide by zero.
    /// </summary>
    public static readonly int MONTH_DURATION = (int) (Parameter.MONTH_DURATION_IN_SECONDS/Parameter.FIXED_UPDATE_RATE);

    /// <summary>
    /// The division runs left to right: 1.0 / 0.02 = 50, then 50 / 11 is about 4.55, which the cast
    /// truncates to 4. With a rate of 0.01 the result would be (int)(100 / 11) = 9.
    /// </summary>
    public static readonly int INPUT_DURATION = (int)(1.0f/Parameter.FIXED_UPDATE_RATE/11.0f);

    /// <summary>
    /// SURRENDER_MIN_GOVERNMENT and NEWS_MIN_GOVERNMENT are both 10 but are separate fields, so
    /// changing one leaves the other as it is.
    /// </summary>
    public static readonly int SURRENDER_MIN_GOVERNMENT = 10;

    public static readonly int UN_INIT = 0;

    /// <summary>
    /// Competitor values come in pairs: the warning at 4000 sits below the minimum threshold of
    /// 6000, the supply delay spans 50 to 150, and the interest decrease spans 0.5 to 1.5; the
    /// winning decrease (5) is larger than the losing increase (2).
    /// </summary>
    public static readonly float COMPETITOR_THRESHOLD = 0.1f;
    public static readonly int COMPETITOR_WARNING = 4000;
    public static readonly int COMPETITOR_WI_INCREASE_THRESHOLD = 30;
    public static readonly int COMPETITOR_MIN_THRESHOLD = 6000;
    public static readonly int COMPETITOR_SUPPY_DELAY_MIN = 50;
    public static readonly int COMPETITOR_SUPPY_DELAY_MAX = 150;
    public static readonly float COMPETITOR_FIREPOWER = 1.2f;
    public static readonly int COMPETITOR_COLLATERAL_DMG = 2;
    public static readonly float COMPETITOR_WEAPON_INTEREST_DECREASE_MIN = 0.5f;
    public static readonly float COMPETITOR_WEAPON_INTEREST_DECREASE_MAX = 1.5f;
    public static readonly float COMPETITOR_MIN_FP = 10f;
    public static readonly int COMPETITOR_LOSING_INCREASE = 2;
    public static readonly int COMPETITOR_WINNING_DECREASE = 5;

    public static readonly float BORDER_SPEED_DIVIDER = 250f;

    public static readonly int FEEDBACK_MONEY_COLOR_DELAY = 36;

 	/// <summary>
 	/// WEAPON_MAX_COUNT (36) is a separate number from WEAPON_TYPE_COUNT (7). The weapon status
 	/// codes run 0 to 4 and BANNED (4) comes after SOLD (3), so a status compared by size would put
 	/// banned above sold.
 	/// </summary>
 	public static readonly int WEAPON_MAX_COUNT = 36;
	public static readonly int WEAPON_LOCKED = 0;
	public static readonly int WEAPON_AVAILABLE = 1;
	public static readonly int WEAPON_RESEARCHED = 2;
	public static readonly int WEAPON_SOLD = 3;
    public static readonly int WEAPON_BANNED = 4;
	public static readonly float WEAPON_SOLD_VISIBLE = -95f;

	/// <summary>
	/// Collateral levels start at 1 rather than 0, so a zero value matches no level; HAZARDOUS is
	/// the top level at 5.
	/// </summary>
	public static readonly int WEAPON_COLLATERAL_SAFE = 1;
	public static readonly int WEAPON_COLLATERAL_LOW = 2;
	public static readonly int WEAPON_COLLATERAL_MEDIUM = 3;
	public static readonly int WEAPON_COLLATERAL_HIGH = 4;
	public static readonly int WEAPON_COLLATERAL_HAZARDOUS = 5;

 	public static readonly float WEAPON_DRAG_Z = -100f; //how high the weapons get dragged to allow dragging of same weapon
 	/// <summary>
 	/// The left and right boxes mirror each other across X = 0 (-85 to -50 and 50 to 85), with
 	/// START below END on X. On Y the pair is the other way round: START_Y (-36) is greater than
 	/// END_Y (-56), so a test for a point inside a box has to take the Y pair in reverse order from
 	/// the X pair.
 	/// </summary>
 	public static readonly float WEAPON_LEFT_BOX_END_X = -50;
 	public static readonly float WEAPON_LEFT_BOX_START_X = -85;
 	public static readonly float WEAPON_RIGHT_BOX_END_X = 85;
 	public static readonly float WEAPON_RIGHT_BOX_START_X = 50;
 	public static readonly float WEAPON_BOX_END_Y = -56;
 	public static readonly float WEAPON_BOX_START_Y = -36;

    /// <summary>
    /// Vector3 is a struct, so code reading one of these fields gets its own copy and cannot change
    /// the shared value through it. The two hide vectors mirror each other at X = -100 and X = +100
    /// with the same Z of 100; the respawn delay spans 0.5 to 2.
    /// </summary>
    public static readonly Vector3 TROOP_RESET_VECTOR = new Vector3(0, 0, 0.0f);
    public static readonly Vector3 TROOP_HIDE_VECTOR_LEFT = new Vector3(-100f, 0, 100);
    public static readonly Vector3 TROOP_HIDE_VECTOR_RIGHT = new Vector3(100f, 0, 100);
    public static readonly float TROOP_DEPTH_CHANGE_DIVIDER = 5f;
    public static readonly float TROOP_RESPAWN_MAX_DELAY = 2f;
    public static readonly float TROOP_RESPAWN_MIN_DELAY = 0.5f;

    public static readonly float TIME_TAKEN_TO_REACH_ENEMY_RACKS = 20.0f;

    /// <summary>
    /// The field band is symmetric about zero, from -3 to +3.
    /// </summary>
    public static readonly float FIELD_HIGH = 3.0f;
    public static readonly float FIELD_LOW = -3.0f;

    /// <summary>
    /// The left and right camera X positions mirror each other at -179 and +179 around the main
    /// position at 0, the factory Y is below 0 and the news Y above it; direction codes run 0 to 4
    /// with 0 for not moving, and the vertical move (1.1) lasts longer than the horizontal one (1).
    /// </summary>
    public static readonly float CAMERA_MAIN_X = 0.0f;
    public static readonly float CAMERA_MAIN_Y = 0.0f;
    public static readonly float CAMERA_LEFT_X = -179.0f;
    public static readonly float CAMERA_RIGHT_X = 179.0f;
    public static readonly float CAMERA_FACTORY_Y = -83.0f;
    public static readonly float CAMERA_NEWS_Y = 92.5f;
    public static readonly float CAMERA_X_DISTANCE = 300f;
    public static readonly float CAMERA_Y_DISTANCE = 200f;
    public static readonly int CAMERA_NOT_MOVING = 0;
    public static readonly int CAMERA_MOVING_LEFT = 1;
    public static readonly int CAMERA_MOVING_RIGHT = 2;
    public static readonly int CAMERA_MOVING_UP = 3;
    public static readonly int CAMERA_MOVING_DOWN = 4;
    public static readonly float CAMERA_MOVING_DURATION = 1f;
    public static readonly float CAMERA_MOVING_DURATION_VERTICAL = 1.1f;

	public static readonly int MONEY_INIT = 20;
	public static readonly float OFFER_BUFFER = 0.8f;

	public static readonly float NATION_TERRITORY_BASE_UNIT_SIZE = 0.5f;
	public static readonly float NATION_FIREPOWER_DIFFERENCE_UNIT = 2.0f;

	public static readonly float POPUP_MAX_SIZE = 2.2f;
	public static readonly float POPUP_SIZE_RATE = 0.1f;
	public static readonly float NATION_POPUP_MAX_SIZE = 3.5f;
    public static readonly float POPUP_CLICKABLE_SIZE = 0.81f;

 	/// <summary>
 	/// Building damage levels run 0 to 3, and BUILDING_MAX_COUNT (4) is one past the highest level,
 	/// matching the number of levels.
 	/// </summary>
 	public static readonly int BUILDING_NO_DMG = 0;
	public static readonly int BUILDING_LOW_DMG = 1;
	public static readonly int BUILDING_MEDIUM_DMG = 2;
	public static readonly int BUILDING_HIGH_DMG = 3;
	public static readonly int BUILDING_MAX_COUNT = 4;

	/// <summary>
	/// The government starts at its maximum, since the initial value and the maximum are both 100.
	/// </summary>
	public static readonly float NATION_GOVERNMENT_INIT = 100.0f;
	public static readonly float NATION_GOVERNMENT_MAX = 100.0f;

    /// <summary>
    /// The starting population range of 75 to 80 lies inside the allowed range of 1 to 100.
    /// </summary>
    public static readonly float NATION_POPULATION_MAX_INIT = 80.0f;
    public static readonly float NATION_POPULATION_MIN_INIT = 75.0f;
	public static readonly float NATION_POPULATION_MAX = 100.0f;
	public static readonly float NATION_POPULATION_MIN = 1.0f;

    public static readonly float NATION_ECONOMY_MAX = 10000.0f;
    public static readonly float NATION_ECONOMY_MIN = 500.0f;
	/// <summary>
	/// Worked through, the starting economy spans 10000 * 100 / 100 = 10000 down to 10000 * 99 /
	/// 100 = 9900, the top of the 500 to 10000 range. Both read NATION_ECONOMY_MAX, so they must
	/// stay below it for the textual initializer order to give them 10000 rather than 0.
	/// </summary>
	public static readonly float NATION_ECONOMY_MAX_INIT = NATION_ECONOMY_MAX * 100.0f/100.0f; //WI divided by 100.0f
	public static readonly float NATION_ECONOMY_MIN_INIT = NATION_ECONOMY_MAX * 99.0f/100.0f; // WI divided by 100.0f

	public static readonly float NATION_BORDER_DESPERATION_THRESHOLD = 0.85f;   
	public static readonly float NATION_BORDER_ECONOMY_DROP_THRESHOLD = 0.35f;   
	public static readonly float NATION_CAP = 2.5f; //economydecrease CAP
	public static readonly float NATION_BAE = 0.15f; //how fast desperation rate rises
    /// <summary>
    /// Works out to 10000 / 500 = 20, and follows any change to NATION_ECONOMY_MAX because it is
    /// computed from it at type initialization.
    /// </summary>
    public static readonly float NATION_BAE2 = Parameter.NATION_ECONOMY_MAX/500.0f; //how fast desperation rate rises
	/// <summary>
	/// The two rebuild rates straddle 1.0, one slightly below (0.995) and one slightly above
	/// (1.025).
	/// </summary>
	public static readonly float NATION_ECONOMY_MIN_REBUILD_RATE = 0.995f; //rebuild rate
    public static readonly float NATION_ECONOMY_MAX_REBUILD_RATE = 1.025f; //rebuild rate
	public static readonly float NATION_CAE = 3.0f; //how fast decreases the rebuild rate again for secondary weapon interest
	public static readonly float NATION_WI_DROP_RATE = 12f; //how fast WI decreases

	public static readonly float NATION_CAI = 4.0f; //Capped increase interest
    public static readonly int NATION_MAX_MEDIA_USE = 100;

	public static readonly float NATION_PAG = 0.25f; //population accumilation growth rate

	public static readonly float NATION_GOVERNMENT_NOT_LISTENING_TO_POP = 2.5f; //Amount the gorvernment weakens if it doesnt listen to the people
    public static readonly float NATION_POPULATION_DECREASE_POLYREDUCTION = 6.0f; //Polyreduction for desperation

    /// <summary>
    /// These come to 100 * 0.55 = 55 for population and 10000 * 0.65 = 6500 for the economy, each
    /// tied to its maximum declared above.
    /// </summary>
    public static readonly float NATION_HAPPY_POPULATION = NATION_POPULATION_MAX * 0.55f;
    public static readonly float NATION_HAPPY_ECONOMY = NATION_ECONOMY_MAX * 0.65f;

    public static readonly float NATION_PAE = 15.0f; //pressure to accumilate pop
    public static readonly float NATION_PAE2 = 10.0f; //pressure to accumilate pop

	/// <summary>
	/// The description text carries its own \n line breaks, so new wording has to have its breaks
	/// placed by hand; the same holds for the other multi-line strings below.
	/// </summary>
	public static readonly string NATION_GOVERNMENT_DESCRIPTION = "The Government displays the popularity\nof the war among the head of the state.\nIt affects the agents' offer for your\nweapons.\nIf it reaches ZERO, this nation will\nsurrender.";

	/// <summary>
	/// Media funding goes from 0 to 200 in steps of 20, which is 10 steps and 11 possible levels
	/// including zero.
	/// </summary>
	public static readonly float NATION_POPULATION_MIN_MEDIA_FUNDING = 0;
	public static readonly float NATION_POPULATION_MAX_MEDIA_FUNDING = 200;
	public static readonly int NATION_POPULATION_MEDIA_FUNDING_INCREMENT = 20;
	public static readonly float NATION_POPULATION_MEDI_FUNDING_DIVIDER = 2.0f;
	public static readonly float NATION_POPULATION_INDOCTRINATION_DIVIDER = 10.0f;
	public static readonly float NATION_POPULATION_INDOCTRINATION_DECREASE = 0.05f;

	/// <summary>
	/// Bribing costs 1 to 80 for an effect of 1 to 4, while eliminating costs 100 to 900 for an
	/// effect of 20 to 80; every eliminate bound is higher than the matching bribe bound.
	/// </summary>
	public static readonly int NATION_BRIBE_MIN_COST = 1;
	public static readonly int NATION_BRIBE_MAX_COST = 80;
	public static readonly float NATION_BRIBE_MIN_EFFECT = 1;
	public static readonly float NATION_BRIBE_MAX_EFFECT = 4;
	public static readonly string NATION_GOVERNMENT_BUTTON1_DESCRIPTION = "Influence a Politician though bribe or\nblackmail. Too much use of this option\nmay increase the level of corruption in\nthis government.";

	public static readonly int NATION_ELIMINATE_MIN_COST = 100;
	public static readonly int NATION_ELIMINATE_MAX_COST = 900;
	public static readonly float NATION_ELIMINATE_MIN_EFFECT = 20;
	public static readonly float NATION_ELIMINATE_MAX_EFFECT = 80;
	public static readonly string NATION_GOVERNMENT_BUTTON2_DESCRIPTION = "Eliminate the Party Opposed to the war\nthrough assassination, sabotage and\ncoup d'etat. The success rate of this\noption is low.";

	public static readonly float NATION_WINDOW_SPEED_INIT = 6.8f;
	public static readonly float NATION_WINDOW_SPEED = 0.08f;
	/// <summary>
	/// The left and right windows mirror each other: visible at -134 and +134, hidden further out
	/// at -378 and +378.
	/// </summary>
	public static readonly float LNATION_WINDOW_VISIBLE_POSITION = -134;
	public static readonly float LNATION_WINDOW_HIDDEN_POSITION = -378;
	public static readonly float RNATION_WINDOW_VISIBLE_POSITION = 134;
	public static readonly float RNATION_WINDOW_HIDDEN_POSITION = 378;
    public static readonly int NATION_FLAG_FLASH = 10;

	public static readonly int PEOPLE_WALKING_COUNT = 8;
	public static readonly int CAR_COUNT = 2;
	public static readonly int PEOPLE_PROTESTER_COUNT = 10; //Count for each nation

	/// <summary>
	/// The three idle values fall from 50 to 30 to 10.
	/// </summary>
	public static readonly int PEOPLE_IDLE_2 = 50;
	public static readonly int PEOPLE_IDLE_3 = 30;
	public static readonly int PEOPLE_IDLE_4 = 10;

	/// <summary>
	/// The competitor dollar sign delay (50) is longer than the plain one (36), which matches
	/// FEEDBACK_MONEY_COLOR_DELAY.
	/// </summary>
	public static readonly int POPUP_BASE_DELAY = 40;
	public static readonly float POPUP_VISIBLE = -90.0f;
    public static readonly int POPUP_DOLLAR_SIGN_DELAY = 36;
    public static readonly int POPUP_DOLLAR_SIGN_COMPETITOR_DELAY = 50;

	/// <summary>
	/// The agent report lines come in graded sets: 5 for government, 6 for people, 4 for weapons, 5
	/// for war and 5 for radical activity, each ordered from one end of its scale to the other.
	/// </summary>
	public static readonly string AGENT_GOV_OPPOSITION_NONE = "Government: There is no opposition to the war.";
	public static readonly string AGENT_GOV_OPPOSITION_LOW = "Government: The political party opposed to war\nhas slight influence.";
	public static readonly string AGENT_GOV_OPPOSITION_MEDIUM = "Government: The political party opposed to war\nhas moderate influence.";
	public static readonly string AGENT_GOV_OPPOSITION_HIGH = "Government: The political party opposed to war\nhas substantial influence.";
	public static readonly string AGENT_GOV_SURRENDER = "Government: The head of state is fully opposed to the\nwar and considers surrendering.";
	
	public static readonly string AGENT_POP_NONE = "People: Majority supports the current government.";
	public static readonly string AGENT_POP_LOW = "People: Minority is against the current government.";
	public static readonly string AGENT_POP_MEDIUM = "People: Population is polarized concerning the current\ngovernment.";
	public static readonly string AGENT_POP_PROTEST = "People: There is a substantial opposition to the current\ngovernment. Anti-government organizations are active.";
	public static readonly string AGENT_POP_REVOLT = "People: Minority support the current government.\nAnti-government organizations are gaining support.";
	public static readonly string AGENT_POP_REVOLUTION = "People: Majority are against the current government.\nAnti-government organizations have full support.";

	public static readonly string AGENT_WEAPON_NONE = "They are looking to buy a new weapon.";
	public static readonly string AGENT_WEAPON_LOW = "They are not satisfied with current weapon.";
	public static readonly string AGENT_WEAPON_MEDIUM = "They are interested in current weapon.";
	public static readonly string AGENT_WEAPON_HIGH = "They are satisfied with current weapon.";

	public static readonly string AGENT_WAR_VERY_HIGH = "War: Victory is certain.";
	public static readonly string AGENT_WAR_HIGH = "War: Victory is a possibility.";
	public static readonly string AGENT_WAR_EQUAL = "War: Balance of power is equaly matched.";
	public static readonly string AGENT_WAR_LOW = "War: Loss is a possibility.";
	public static readonly string AGENT_WAR_VERY_LOW = "War: Loss is certain.";

	public static readonly string AGENT_RADICAL_NONE = "There is no activity.";
	public static readonly string AGENT_RADICAL_LOW = "Small low-profile groups are active.";
	public static readonly string AGENT_RADICAL_MEDIUM = "Moderate number of groups are active.";
	public static readonly string AGENT_RADICAL_HIGH = "A high-profile group is active.";
	public static readonly string AGENT_RADICAL_EXTREAM = "Large organizations influence the government\nand are able to upset the balance of war.";

    /// <summary>
    /// The main news scrolls at 0.8 and the secondary news at 0.6.
    /// </summary>
    public static readonly float NEWS_MAIN_SPEED = 0.8f;
    public static readonly int NEWS_MAIN_DELAY = 200;
	public static readonly int NEWS_MAIN_MOVE_DELAY = 14;
	public static readonly float NEWS_SECONDARY_SPEED = 0.6f;
    public static readonly int NEWS_DEATH_TOLL_DELAY = 5000; //delay for civilian casualaty delay news; not a constant number; increases with death toll

	public static readonly int NEWS_MIN_GOVERNMENT = 10;

	/// <summary>
	/// Across the news text the L prefix goes with the Blue nation and the R prefix with the Red
	/// nation, as NEWS_LNATION_FIRST_BLOOD names Blue and NEWS_RNATION_FIRST_BLOOD names Red; each
	/// message comes in such a pair.
	/// </summary>
	public static readonly string NEWS_HEADLINE_WAR_RED = "EVENT: RED DECLARES WAR";
	public static readonly string NEWS_HEADLINE_WAR_BLUE = "EVENT: BLUE DECLARES WAR";
	public static readonly string NEWS_TITLE_WAR = "WAR DECLARED";
	public static readonly string NEWS_RNATION_FIRST_BLOOD = "The Red nation has declared war.\nSupply them as much weapons as\nyou can. Watch out for weapon\ninterest and the status of the\ngovernments.";
	public static readonly string NEWS_LNATION_FIRST_BLOOD = "The Blue nation has declared war.\nSupply them as much weapons as\nyou can. Watch out for weapon\ninterest and the status of the\ngovernments.";

	public static readonly string NEWS_TITLE_PROTEST = "PROTEST";
	public static readonly string NEWS_TITLE_RIOT = "RIOTS";
	public static readonly string NEWS_TITLE_REVOLT = "REVOLUTION";
	public static readonly string NEWS_TITLE_GOVERNMENT_CRASH = "GOVERNMENT SURRENDER";

	public static readonly string NEWS_HEADLINE_LNATION_GOVERNMENT_CRASH = "WARNING: BLUE NATION SURRENDERING";
	public static readonly string NEWS_HEADLINE_RNATION_GOVERNMENT_CRASH = "WARNING: RED NATION SURRENDERING";
	public static readonly string NEWS_RNATION_GOVERNMENT_CRASH = "The government of the Red nation\nconsiders surrendering. This is\ndue to increased influence of the\npolitical party opposed to the war. Use\nbribe or eliminate to either gain their\nsupport or remove them from power.";
	public static readonly string NEWS_LNATION_GOVERNMENT_CRASH = "The government of the Blue nation\nconsiders surrendering. This is\ndue to increased influence of the\npolitical party opposed to the war. Use\nbribe or eliminate to either gain their\nsupport or remove them from power.";

	public static readonly string NEWS_HEADLINE_LNATION_POPULATION_PROTEST = "EVENT: PROTEST IN BLUE NATION";
	public static readonly string NEWS_HEADLINE_RNATION_POPULATION_PROTEST = "EVENT: PROTEST IN RED NATION";
	public static readonly string NEWS_HEADLINE_LNATION_POPULATION_RIOT = "EVENT: RIOT IN BLUE NATION";
	public static readonly string NEWS_HEADLINE_RNATION_POPULATION_RIOT = "EVENT: RIOT IN RED NATION";
	public static readonly string NEWS_HEADLINE_LNATION_POPULATION_REVOLT = "EVENT: REVOLUTION IN BLUE NATION";
	public static readonly string NEWS_HEADLINE_RNATION_POPULATION_REVOLT = "EVENT: REVOLUTION IN RED NATION";

	public static readonly string NEWS_RNATION_POPULATION_PROTEST = "Peacefull protests are being\ndemonstrated by anti-war\norganizations in the Red\nnation. Increase the popularity of\nthe government by using media funding.";
	public static readonly string NEWS_LNATION_POPULATION_PROTEST = "Peacefull protests are being\ndemonstrated by anti-war\norganizations in the Blue\nnation. Increase the popularity of\nthe government by using media funding.";
	public static readonly string NEWS_RNATION_POPULATION_RIOT = "Violent riots have broken out\nin the Red nation.\nIncrease the popularity of\nthe government by using media funding.\nThe opposition to the war is gaining\nsupport. This is bad for your business.";
	public static readonly string NEWS_LNATION_POPULATION_RIOT = "Violent riots have broken out\nin the Blue nation.\nIncrease the popularity of\nthe government by using media funding.\nThe opposition to the war is gaining\nsupport. This is bad for your business.";
	public static readonly string NEWS_RNATION_POPULATION_REVOLT = "The people of the Red nation\nare revolting. You must\nincrease the popularity\nof the government by using media funding.\nThe opposition to the war is taking control\nof the government. This is bad for your\nbusiness.";
	public static readonly string NEWS_LNATION_POPULATION_REVOLT = "The people of the Blue nation\nare revolting. You must\nincrease the popularity\nof the government by using media funding.\nThe opposition to the war is taking control\nof the government. This is bad for your\nbusiness.";

	public static readonly string NEWS_TITLE_COMPETITOR = "COMPETITOR";
	public static readonly string NEWS_HEADLINE_COMPETITOR = "EVENT: COMPETITOR";
	public static readonly string NEWS_HEADLINE_COMPETITOR_WARNING = "WARNING: COMPETITOR";
	public static readonly string NEWS_HEADLINE_COMPETITOR_AVOIDED = "EVENT: COMPETITOR AVOIDED";
	
	/// <summary>
	/// The competitor messages use LEFT for Blue and RIGHT for Red, the same pairing as the L and R
	/// prefixes elsewhere.
	/// </summary>
	public static readonly string NEWS_COMPETITOR_LEFT_WARNING = "Blue nation is growing tired\nof using a weaker weapon.\nIt is considering to make\na deal with the competitor.";
	public static readonly string NEWS_COMPETITOR_RIGHT_WARNING = "Red nation is growing tired\nof using a weaker weapon.\nIt is considering to make\na deal with the competitor.";
	public static readonly string NEWS_COMPETITOR_LEFT_LAST_WARNING = "Blue nation is about to sign a\ndeal with our competitor. It is\nurgent to offer them a stronger\nweapon than their enemy before\nthey sign that deal.";
	public static readonly string NEWS_COMPETITOR_RIGHT_LAST_WARNING = "Red nation is about to sign a\ndeal with our competitor. It is\nis urgent to offer them a stronger\nweapon than their enemy before\nthey sign that deal.";
	public static readonly string NEWS_LNATION_COMPETITOR = "Blue nation has signed an\nexclusive deal with the\ncompetitor. You CANNOT sell\nweapons to the Blue nation\nfor a short amount of time.";
	public static readonly string NEWS_RNATION_COMPETITOR = "Red nation has signed an\nexclusive deal with the\ncompetitor. You CANNOT sell\nweapons to the Red nation for\na short amount of time.";
	public static readonly string NEWS_COMPETITOR_LEFT_AVOIDED = "There is no more negociation between\n the Blue nation and the competitor.";
	public static readonly string NEWS_COMPETITOR_RIGHT_AVOIDED = "There is no more negociation between\nthe Red nation and the competitor.";
	public static readonly string NEWS_COMPETITOR_LEFT_NEGO_SLOWS = "The negociations have slowed down\nbetween the competitor and the\nBlue nation.";
	public static readonly string NEWS_COMPETITOR_RIGHT_NEGO_SLOWS = "The negociations have slowed down\nbetween the competitor and the\nRed nation.";

	public static readonly string NEWS_SECONDARY_INIT = "In recent months, tension between the two nations has increased";

	/// <summary>
	/// The text ends in "reached " with a trailing space, so the sentence is only complete once
	/// something is appended after it.
	/// </summary>
	public static readonly string NEWS_DEATH_TOLL_REPORT = "In the past month, total civilian casualties of the war has reached ";

	/// <summary>
	/// The headlines are separate fields rather than an array, so nothing in this class ties their
	/// number to a count; a new headline is simply one more field.
	/// </summary>
	public static readonly int NEWS_OTHER_ALLOWED_COUNT = 1;
	public static readonly string NEWS_WEATHER_1 = "Weather Forecast: Rainy East, warm Northeast";
    public static readonly string NEWS_WEATHER_2 = "Game industry has lost millions of dollars due to the tensions of war";
	public static readonly string NEWS_OTHER_1 = "Military Contractors See Climate Change as Good for Business";
	public static readonly string NEWS_OTHER_2 = "Melting ice cap may spur undersea avalanches and then tsunamis";
	public static readonly string NEWS_OTHER_3 = "Astronauts on the international space station have spotted a UFO";
	public static readonly string NEWS_OTHER_4 = "New mobile game called War Agent brings a new perspective on war";
	public static readonly string NEWS_OTHER_5 = "Firefighters remove boy's foot stuck in bike wheel";
	public static readonly string NEWS_OTHER_6 = "Tensions of war has decreased the number of immigrants going to the Blue nation";
	public static readonly string NEWS_OTHER_7 = "The Palm Serial Killer has claimed another victim";
	public static readonly string NEWS_OTHER_8 = "Many companies are relocating Business from the Red nation to neighbours";
	public static readonly string NEWS_OTHER_9 = "Analysts claim that this war may spread to the entire world";
	public static readonly string NEWS_OTHER_10 = "New information suggests that there is an instigator involved in this war";
	public static readonly string NEWS_OTHER_11 = "Polar bears are on the verge of extinction due to global warming";
	public static readonly string NEWS_OTHER_12 = "A new documentary portrays life in the Blue nation";
	public static readonly string NEWS_OTHER_13 = "UN has urged the Blue and Red nations to choose a diplomatic solution";
	public static readonly string NEWS_OTHER_14 = "New research shows the catastrophic effects of war on ecosystems";
	public static readonly string NEWS_OTHER_15 = "In the past months, the quality of life has decreased in the Red nation";
	public static readonly string NEWS_OTHER_16 = "Recent stats show the increase of crime in the Red nation";
	public static readonly string NEWS_OTHER_17 = "Interpol is after the terrorist group known as the Blue Cult";
	public static readonly string NEWS_OTHER_18 = "The radical group known as the Red Coalition are under investigation by Interpol";
	public static readonly string NEWS_OTHER_19 = "Famous actor dies in snowboard accident";
	public static readonly string NEWS_OTHER_20 = "Police has found new clues that may reveal the identity of the Palm Serial Killer";
	public static readonly string NEWS_OTHER_21 = "There has been an increase in the lethal weapons availability in the black market";
	public static readonly string NEWS_OTHER_22 = "A recent study shows that intelligent people are more likely to trust others";
	public static readonly string NEWS_OTHER_23 = "In spite of the tensions of war, MMORPG players are increasing in number";
	public static readonly string NEWS_OTHER_24 = "Volcano in the south explodes";
	public static readonly string NEWS_OTHER_25 = "An eastern monk is urging peace for the Red and Blue nations";
	public static readonly string NEWS_OTHER_26 = "The largest ship in the world sinks after hitting iceberg";
	public static readonly string NEWS_OTHER_27 = "Civilian passenger flight is accidently shot down by the Blue nation air fighters";
	public static readonly string NEWS_OTHER_28 = "New social network called Quacker may change the way humans interact";
	public static readonly string NEWS_OTHER_29 = "New technology may change the weapon market forever";
	public static readonly string NEWS_OTHER_30 = "Grevy’s zebra in Africa are going extinct";
	public static readonly string NEWS_OTHER_31 = "Red nation's secret service is accusing the Blue nation of attempted sabotage";
	public static readonly string NEWS_OTHER_32 = "Blue nation's secret service is accusing the Red nation of attempted assassination";
	public static readonly string NEWS_OTHER_33 = "Game developer sues his own company";
	public static readonly string NEWS_OTHER_34 = "Recent violence threatens election in the Red nation";
	public static readonly string NEWS_OTHER_35 = "Students in the Blue nation are protesting for decrease in tuition fees";
	public static readonly string NEWS_OTHER_36 = "A famous singer has divorced once again";
	public static readonly string NEWS_OTHER_37 = "Red nation's new electronic surveillance violate fundamental civil rights";
	public static readonly string NEWS_OTHER_38 = "A research facility in the west is experimenting with teleportation technology";
	public static readonly string NEWS_OTHER_39 = "New video game console will include olfaction as a core mechanic";
	public static readonly string NEWS_OTHER_40 = "Government institutions are at risk of collapse";
	public static readonly string NEWS_OTHER_41 = "New clues point to the fact that there may be more than one Palm Serial Killer";
	public static readonly string NEWS_OTHER_42 = "Interpol has failed to identify the Red nation's supplier of arms";
	public static readonly string NEWS_OTHER_43 = "Blue nation is denying any connections to illegal weapons' dealers";
	public static readonly string NEWS_OTHER_44 = "Game development company is basing its latest game on the war";
	public static readonly string NEWS_OTHER_45 = "New hardcore mobile game has made millions break their phones";
	public static readonly string NEWS_OTHER_46 = "A recent book about life has been rated number one in the critics list";
	public static readonly string NEWS_OTHER_47 = "Earth will become uninhabitable if nuclear weapons are used in the war";
	public static readonly string NEWS_OTHER_48 = "Red nation states that diplomacy is not an option";
	public static readonly string NEWS_OTHER_49 = "Blue nation states that military action is all that remains";
	public static readonly string NEWS_OTHER_50 = "New evidence shows that war is due to a secret war between two secret brotherhoods";
	public static readonly string NEWS_OTHER_51 = "Cyberbully has increase by 10%";
	public static readonly string NEWS_OTHER_52 = "A new weapon uses a valve to decrease life count by half, 3 times more than expected";
	
	public static readonly string GAMEOVER_INIT = "GAME IS OVER";

	/// <summary>
	/// The civilian levels fall in four steps: 80, 60, 30 and 0.
	/// </summary>
	public static readonly int CIVILIAN_LEVEL_1_DEATHS = 80; //80% of total population is alive
	public static readonly int CIVILIAN_LEVEL_2_DEATHS = 60;
	public static readonly int CIVILIAN_LEVEL_3_DEATHS = 30;
	public static readonly int CIVILIAN_LEVEL_4_DEATHS = 0;

	// Scandel
	public static string R_EVENT_SCANDEL_LV1_HEADLINE = "EVENT: SCANDAL IN RED NATION";
	/// <summary>
	/// Each event below has a Red and a Blue headline, one shared title, a Red and a Blue
	/// description and news line, a population change, a government change and a deadline. These
	/// fields are plain static rather than readonly, so any code can reassign them at run time and
	/// the values here are only their starting values.
	/// </summary>
	public static string L_EVENT_SCANDEL_LV1_HEADLINE = "EVENT: SCANDAL IN BLUE NATION";
	public static string EVENT_SCANDEL_LV1_TITLE = "Scandal";
	public static string R_EVENT_SCANDEL_LV1_DESCRIB = "The bribe you gave to the\npolitician of the red nation\nhas caused a scandal that has\nlowered government popularity\namong the people.";
	public static string L_EVENT_SCANDEL_LV1_DESCRIB = "The bribe you gave to the\npolitician of the blue nation\nhas caused a scandal that has\nlowered government popularity\namong the people.";
	public static string R_EVENT_SCANDEL_LV1_NEWS = "Scandal has been unveiled in red nation";
	public static string L_EVENT_SCANDEL_LV1_NEWS = "Scandal has been unveiled in blue nation";
	/// <summary>
	/// Scandal is the mildest of the four bribe outcomes: population -10, government -5 and a
	/// deadline of 1.
	/// </summary>
	public static float EVENT_SCANDEL_LV1_POPULATION = - 10.0f;
	public static float EVENT_SCANDEL_LV1_GOVERNMENT = - 5.0f;
	public static int EVENT_SCANDEL_LV1_DEADLINE = 1;

	// Blackmail
	public static string R_EVENT_SCANDEL_LV2_HEADLINE = "EVENT: BLACKMAIL IN RED NATION";
	public static string L_EVENT_SCANDEL_LV2_HEADLINE = "EVENT: BLACKMAIL IN BLUE NATION";
	public static string EVENT_SCANDEL_LV2_TITLE = "Blackmail Failed";
	public static string R_EVENT_SCANDEL_LV2_DESCRIB = "The blackmailing of the politician\nof the red nation has not been\nsuccesful. This event has lowered\nthe popularity of war among both the\ngovernment and the people.";
	public static string L_EVENT_SCANDEL_LV2_DESCRIB = "The blackmailing of the politician\nof the blue nation has not been\nsuccesful. This event has lowered\nthe popularity of war among both the\ngovernment and the people.";
	public static string R_EVENT_SCANDEL_LV2_NEWS = "Blackmail has been unveiled in red nation";
	public static string L_EVENT_SCANDEL_LV2_NEWS = "Blackmail has been unveiled in blue nation";
	/// <summary>
	/// Blackmail doubles the scandal changes, to -20 population and -10 government, with a deadline
	/// of 2.
	/// </summary>
	public static float EVENT_SCANDEL_LV2_POPULATION = - 20.0f;
	public static float EVENT_SCANDEL_LV2_GOVERNMENT = - 10.0f;
	public static int EVENT_SCANDEL_LV2_DEADLINE = 2;
	
	// Fraud
	public static string R_EVENT_SCANDEL_LV3_HEADLINE = "EVENT: FRAUD IN RED NATION";
	public static string L_EVENT_SCANDEL_LV3_HEADLINE = "EVENT: FRAUD IN BLUE NATION";
	public static string EVENT_SCANDEL_LV3_TITLE = "Fraud";
	public static string R_EVENT_SCANDEL_LV3_DESCRIB = "The constant bribing of the\npoliticians of the red nation\nhas caused a scandal.\nThis event has lowered significantly\nthe popularity of war among both the\ngovernment and the people.";
	public static string L_EVENT_SCANDEL_LV3_DESCRIB = "The constant bribing of the\npoliticians of the blue nation\nhas caused a scandal.\nThis event has lowered significantly\nthe popularity of war among both the\ngovernment and the people.";
	public static string R_EVENT_SCANDEL_LV3_NEWS = "Fraud has been unveiled in red nation";
	public static string L_EVENT_SCANDEL_LV3_NEWS = "Fraud has been unveiled in blue nation";
	/// <summary>
	/// Fraud goes further, to -35 population and -20 government, and keeps the deadline of 2.
	/// </summary>
	public static float EVENT_SCANDEL_LV3_POPULATION = - 35.0f;
	public static float EVENT_SCANDEL_LV3_GOVERNMENT = - 20.0f;
	public static int EVENT_SCANDEL_LV3_DEADLINE = 2;

	// Corruption
	public static string R_EVENT_SCANDEL_LV4_HEADLINE = "EVENT: CORRUPTION IN RED NATION";
	public static string L_EVENT_SCANDEL_LV4_HEADLINE = "EVENT: CORRUPTION IN BLUE NATION";
	public static string EVENT_SCANDEL_LV4_TITLE = "Corruption";
	public static string R_EVENT_SCANDEL_LV4_DESCRIB = "The constant bribing of the\npoliticians of red nation has\ncreated a corrupted government.\nThis event has lowered significantly\nthe popularity of war on both the\ngovernment and among the people.";
	public static string L_EVENT_SCANDEL_LV4_DESCRIB = "The constant bribing of the\npoliticians of blue nation has\ncreated a corrupted government.\nThis event has lowered significantly\nthe popularity of war on both the\ngovernment and among the people.";
	public static string R_EVENT_SCANDEL_LV4_NEWS = "Corruption has been unveiled in red nation";
	public static string L_EVENT_SCANDEL_LV4_NEWS = "Corruption has been unveiled in blue nation";
	/// <summary>
	/// Corruption is the heaviest bribe outcome, with -60 population, -40 government and the
	/// longest deadline of 3; across all four levels both changes only ever grow.
	/// </summary>
	public static float EVENT_SCANDEL_LV4_POPULATION = - 60.0f;
	public static float EVENT_SCANDEL_LV4_GOVERNMENT = - 40.0f;
	public static int EVENT_SCANDEL_LV4_DEADLINE = 3;
	
	// Faild Assassination
	public static string R_EVENT_ELIMINATE_LV1_HEADLINE = "EVENT: ASSASSINATION IN RED NATION";
	public static string L_EVENT_ELIMINATE_LV1_HEADLINE = "EVENT: ASSASSINATION IN BLUE NATION";
	public static string EVENT_ELIMINATE_LV1_TITLE = "Faild Assasination Attempt";
	public static string R_EVENT_ELIMINATE_LV1_DESCRIB = "Our hitman has missed the target.\nThe head of the opposition to the\nred nation's government lives.\nThis event has increased the popularity\nof the opposition party among the people.";
	public static string L_EVENT_ELIMINATE_LV1_DESCRIB = "Our hitman has missed the target.\nThe head of the opposition to the\nblue nation's government lives.\nThis event has increased the popularity\nof the opposition party among the people.";
	public static string R_EVENT_ELIMINATE_LV1_NEWS = "Attempted assassination of the leader of Red nation's opposition has failed. Blue nation has denied any involvement";
	public static string L_EVENT_ELIMINATE_LV1_NEWS = "Attempted assassination of the leader of Blue nation's opposition has failed. Red nation has denied any involvement";
	/// <summary>
	/// Unlike the bribe outcomes, the eliminate outcomes raise population (+10 here) while lowering
	/// government (-40).
	/// </summary>
	public static float EVENT_ELIMINATE_LV1_POPULATION = 10.0f;
	public static float EVENT_ELIMINATE_LV1_GOVERNMENT = - 40.0f;
	public static int EVENT_ELIMINATE_LV1_DEADLINE = 1;

	// Faild Sabotage Attempt
	public static string R_EVENT_ELIMINATE_LV2_HEADLINE = "EVENT: SABOTAGE IN RED NATION";
	public static string L_EVENT_ELIMINATE_LV2_HEADLINE = "EVENT: SABOTAGE IN BLUE NATION";
	public static string EVENT_ELIMINATE_LV2_TITLE = "Failed Sabotage Attempt";
	public static string R_EVENT_ELIMINATE_LV2_DESCRIB = "Our hitman has failed the sabotage.\nThe head of the opposition to the\nred nation's government lives.\nThis event has increased the popularity\nof the opposition party among the people.";
	public static string L_EVENT_ELIMINATE_LV2_DESCRIB = "Our hitman has failed the sabotage.\nThe head of the opposition to the\nblue nation's government lives.\nThis event has increased the popularity\nof the opposition party among the people.";
	public static string R_EVENT_ELIMINATE_LV2_NEWS = "Sabotage of the political party opposed of the war in the Red nation has failed. Blue nation's leader said: We did not do it";
	public static string L_EVENT_ELIMINATE_LV2_NEWS = "Sabotage of the political party opposed of the war in the Blue nation has failed. Red nation's leader said: We did not do it";
	/// <summary>
	/// The second level raises population by 20 and lowers government by 60, with a deadline of 2.
	/// </summary>
	public static float EVENT_ELIMINATE_LV2_POPULATION = 20.0f;
	public static float EVENT_ELIMINATE_LV2_GOVERNMENT = - 60.0f;
	public static int EVENT_ELIMINATE_LV2_DEADLINE = 2;
	
	// Coup d'etat
	public static string R_EVENT_ELIMINATE_LV3_HEADLINE = "EVENT: COUP D'ETAT IN RED NATION";
	public static string L_EVENT_ELIMINATE_LV3_HEADLINE = "EVENT: COUP D'ETAT IN BLUE NATION";
	public static string EVENT_ELIMINATE_LV3_TITLE = "Coup d'etat";
	public static string R_EVENT_ELIMINATE_LV3_DESCRIB = "The head of the opposition to the\nred nation's government have executed.\na coup d'etat.";
	public static string L_EVENT_ELIMINATE_LV3_DESCRIB = "The head of the opposition to the\nblue nation's government have executed.\na coup d'etat.";
	public static string R_EVENT_ELIMINATE_LV3_NEWS = "The party opposed to Red government has successfully executed a coup d'etat";
	public static string L_EVENT_ELIMINATE_LV3_NEWS = "The party opposed to Blue government has successfully executed a coup d'etat";
	/// <summary>
	/// The coup is the largest eliminate outcome: population +30, government -80 and a deadline of
	/// 3; across the three levels the population change grows by 10 and the government change by
	/// 20.
	/// </summary>
	public static float EVENT_ELIMINATE_LV3_POPULATION = 30.0f;
	public static float EVENT_ELIMINATE_LV3_GOVERNMENT = - 80.0f;
	public static int EVENT_ELIMINATE_LV3_DEADLINE = 3;
	
	// Terrorist Attack
	public static string R_EVENT_RADICAL_HEADLINE = "EVENT: TERRORISTS ATTACK BLUE NATION";
	/// <summary>
	/// Here the prefix follows the group rather than the nation hit: R_EVENT_RADICAL_HEADLINE names
	/// the Red Coalition's attack on the Blue nation, and L names the Blue Cult's attack on the Red
	/// nation.
	/// </summary>
	public static string L_EVENT_RADICAL_HEADLINE = "EVENT: TERRORISTS ATTACK RED NATION";
	public static string EVENT_RADICAL_TITLE = "Terrorist Attack";
	/// <summary>
	/// Both descriptions end in "to " with a trailing space, so the text is only a full sentence
	/// once something is appended.
	/// </summary>
	public static string R_EVENT_RADICAL_DESCRIB = "The radical group known as\nRed Coalition has performed\nterrorist activities in the blue\nnation. Due to this act, 25% of members\nof this group have left; decreasing\nradical activity to ";
	public static string L_EVENT_RADICAL_DESCRIB = "The radical group known as\nBlue Cult has performed\nterrorist activities in the red\nnation. Due to this act, 25% of members\nof this group have left; decreasing\nradical activity to ";
	public static string R_EVENT_RADICAL_NEWS = "Terrorist attack in blue nation leaves hundreds dead. The radical group known as the Red Coalition has taken responsibility";
	public static string L_EVENT_RADICAL_NEWS = "Terrorist attack in red nation leaves hundreds dead. The radical group known as the Blue Cult has taken responsibility";
	
	/// <summary>
	/// The terrorist attack lowers population by 50 and government by 80, the same government
	/// change as the coup.
	/// </summary>
	public static float EVENT_RADICAL_POPULATION = - 50.0f;
	public static float EVENT_RADICAL_GOVERNMENT = - 80.0f;
	public static int EVENT_RADICAL_DEADLINE = 1;

    /// <summary>
    /// The body is empty, so an instance holds no state of its own; every value lives in the static
    /// and const members above.
    /// </summary>
    public Parameter()
    {

    }
    
}
