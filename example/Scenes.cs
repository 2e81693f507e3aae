/*
 * Registers builders for build indices 0, 1 and 2; when the engine calls one, it creates that
 * scene's objects and wires their public fields. House builds the player and camera first and
 * stores them in static fields, because Watch hands those to every puzzle script it wires. The
 * helpers Thing, Item, Button and Clip make the repeated pieces. Each placed object gets a unit
 * box collider at its spot, and each sound field gets a silent clip of the given length.
 */
using UnityEngine;

/// <summary>
/// The host's part: the three scenes by build index, built from the game's own classes with their
/// fields wired. Objects are placeholders, colliders are boxes, clips are silent; each puzzle
/// stands on the line x = 4900, 60 apart, so that from any spot at most one is in range and view.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The player's start in the house. The puzzle spots run along z from 1900 in steps of 60, all
	/// at x = 4900.
	/// </summary>
	public static readonly Vector3 NewGamePosition = new Vector3(4872.54f, 2275.271f, 1844.042f);
	public static readonly Vector3 GreySphere = new Vector3(4900f, 2275f, 1900f);
	public static readonly Vector3 Pedestal = new Vector3(4900f, 2275f, 1960f);
	public static readonly Vector3 CanisterSpot = new Vector3(4900f, 2275f, 2020f);
	public static readonly Vector3 CanSpot = new Vector3(4900f, 2275f, 2080f);
	public static readonly Vector3 HoseSpot = new Vector3(4900f, 2275f, 2140f);
	public static readonly Vector3 RedDoor = new Vector3(4900f, 2275f, 2200f);
	public static readonly Vector3 Pliers = new Vector3(4900f, 2275f, 2260f);
	public static readonly Vector3 RecordRed = new Vector3(4900f, 2275f, 2320f);
	public static readonly Vector3 FlashlightSpot = new Vector3(4900f, 2275f, 2380f);

	/// <summary>
	/// Set by House and read by Watch. They are null until House has run, and afterwards they hold
	/// the player of the last house built.
	/// </summary>
	static Transform player;
	static Camera camera;

	public static void Register()
	{
		Engine.AddScene(0, Intro);
		Engine.AddScene(1, Menu);
		Engine.AddScene(2, House);
	}

	static void Intro()
	{
		new GameObject("Intro").AddComponent<PlayINTRO>();
		new GameObject("Quality").AddComponent<Quality0>();
	}

	static void Menu()
	{
		new GameObject("NewGame").AddComponent<NewGame>();
		// Unlike the house's Player, this one has no Camera.
		new GameObject("Player").AddComponent<SaveStates>().TextEdit = new GUIStyle();
	}

	static void House()
	{
		new GameObject("ActionButton").AddComponent<ActionButtonScript>();

		GameObject body = new GameObject("Player");
		player = body.transform;
		player.position = NewGamePosition;
		player.eulerAngles = new Vector3(0f, 90f, 0f);
		camera = body.AddComponent<Camera>();
		body.AddComponent<SaveStates>().TextEdit = new GUIStyle();
		body.AddComponent<RaycastForward>();

		var inventory = new GameObject("Inventory").AddComponent<Inventory>();
		inventory.TextEdit = new GUIStyle();
		inventory.PickUpSound = Clip("PickUp", 0.5f);
		inventory.CantPickUpSound = Clip("CantPickUp", 0.5f);
		// The inventory's pick-up clips play through this AudioSource on its own object.
		inventory.AS = inventory.gameObject.AddComponent<AudioSource>();
		new GameObject("Quality").AddComponent<Quality3>();

		Item("SPHERE", "", "", GreySphere);
		BuildPedestal();
		BuildCanister();

		// The door script and its five part objects all stand on the RedDoor spot.
		var door = Thing("ConvDOORsColor", RedDoor).AddComponent<ConvDOORsColor>();
		Watch(door.gameObject, out door.ObservingObject, out door.PositionObject, out door.Player, out door.Camera);
		door.TextEdit = new GUIStyle();
		door.DoorOpen = Clip("DoorOpen", 1f);
		door.LoudREDSound = Clip("LoudREDSound", 3f);
		door.AS = door.gameObject.AddComponent<AudioSource>();
		door.ConvDOOR = Thing("ConvDOOR", RedDoor);
		door.ConvDOORdublicate = Thing("ConvDOORdublicate", RedDoor);
		door.ConvDOORBOX = Thing("ConvDOORBOX", RedDoor);
		door.REDDOOR = Thing("REDDOOR", RedDoor);
		door.RedSteam = Thing("RedSteam", RedDoor);

		var pliers = Thing("Pliers_Part1Dublicate", Pliers).AddComponent<Pliers_Part1Dublicate>();
		Watch(pliers.gameObject, out pliers.ObservingObject, out pliers.PositionObject, out pliers.Player, out pliers.Camera);
		pliers.TextEdit = new GUIStyle();

		new GameObject("RecordRedAppearing").AddComponent<RecordRedAppearing>().RecordRed = Item("RECORD RED", "", "", RecordRed).gameObject;
		// The object is named "OLD FLASHLIGHT", while ItemName stays "FLASHLIGHT".
		Item("FLASHLIGHT", "OLD ", "FLASHLIGHT", FlashlightSpot);

		new GameObject("DisplayMainActionMessage").AddComponent<DisplayMainActionMessage>().TextEdit = new GUIStyle();
	}

	/// <summary>
	/// Builds the pedestal with two audio sources, two moving buttons 2 units to either side along
	/// z, their view objects, and two sphere objects that start inactive.
	/// </summary>
	static void BuildPedestal()
	{
		GameObject stand = Thing("CirclePedestal", Pedestal);
		var pedestal = stand.AddComponent<CirclePedestal>();
		stand.AddComponent<CirclePedestal_Highlight>();
		Watch(stand, out pedestal.ObservingObject, out pedestal.PositionObject, out pedestal.Player, out pedestal.Camera);
		pedestal.TextEdit = new GUIStyle();
		pedestal.SpherePlaced = Clip("SpherePlaced", 1f);
		pedestal.ButtonsShow = Clip("ButtonsShow", 1f);
		pedestal.AS = stand.AddComponent<AudioSource>();
		pedestal.AS2 = stand.AddComponent<AudioSource>();
		pedestal.CircleButtonLeft_moving = Button("CircleButtonLeft", Pedestal + new Vector3(0f, 0f, -2f));
		pedestal.CircleButtonRight_moving = Button("CircleButtonRight", Pedestal + new Vector3(0f, 0f, 2f));
		pedestal.CircleButtonLeft_View = Thing("CircleButtonLeft_View", Pedestal);
		pedestal.CircleButtonRight_View = Thing("CircleButtonRight_View", Pedestal);
		pedestal.PedestalCircleSphereGrey = Thing("PedestalCircleSphereGrey", Pedestal);
		// Deactivated during the build, so Engine.Load does not wake this object's scripts after
		// the builder returns.
		pedestal.PedestalCircleSphereGrey.SetActive(false);
		pedestal.PedestalCircleSphereCharged = Item("SPHERE CHARGED", "", "", Pedestal).gameObject;
		pedestal.PedestalCircleSphereCharged.SetActive(false);
	}

	/// <summary>
	/// Builds the canister. The can and the hose are pickup items on their own spots, and each has
	/// a non-item duplicate object at the same spot.
	/// </summary>
	static void BuildCanister()
	{
		GameObject body = Thing("Canister", CanisterSpot);
		var canister = body.AddComponent<Canister>();
		Watch(body, out canister.ObservingObject, out canister.PositionObject, out canister.Player, out canister.Camera);
		canister.TextEdit = new GUIStyle();
		canister.PickUpSound = Clip("PickUp", 0.5f);
		canister.CantPickUpSound = Clip("CantPickUp", 0.5f);
		canister.PlaceHose = Clip("PlaceHose", 1f);
		canister.KeroseneGet = Clip("KeroseneGet", 2f);
		canister.AS = body.AddComponent<AudioSource>();
		canister.OnlyCanister = Thing("OnlyCanister", CanisterSpot);
		canister.CanisterWithHose = Thing("CanisterWithHose", CanisterSpot);
		canister.Can = Item("CAN", "", "", CanSpot).gameObject;
		canister.CanDublicate = Thing("CanDublicate", CanSpot);
		canister.Hose = Item("HOSE", "", "", HoseSpot).gameObject;
		canister.HoseDublicate = Thing("HoseDublicate", HoseSpot);
	}

	/// <summary>
	/// Names the object prefix + name, for example "OLD " + "FLASHLIGHT". Callers keep either the
	/// returned PickUpItem or its gameObject.
	/// </summary>
	static PickUpItem Item(string name, string prefix, string index, Vector3 at)
	{
		GameObject body = Thing(prefix + name, at);
		var item = body.AddComponent<PickUpItem>();
		Watch(body, out item.ObservingObject, out item.PositionObject, out item.Player, out item.Camera);
		item.TextEdit = new GUIStyle();
		item.InvSkin = new GUISkin();
		item.TheOrA = "the";
		item.ItemPrefix = prefix;
		item.ItemName = name;
		item.ItemIndex = index;
		item.PickUpSound = Clip("PickUp", 0.5f);
		item.CantPickUpSound = Clip("CantPickUp", 0.5f);
		item.AS = body.AddComponent<AudioSource>();
		return item;
	}

	/// <summary>
	/// Each button gets an Animation with three named clips: SHOWUP lasts 1.5 seconds and both stop
	/// clips last 0.1. It also gets its own highlight script.
	/// </summary>
	static GameObject Button(string name, Vector3 at)
	{
		GameObject body = Thing(name, at);
		var animation = body.AddComponent<Animation>();
		animation.AddClip(new AnimationClip { name = "SHOWUP", length = 1.5f }, "SHOWUP");
		animation.AddClip(new AnimationClip { name = "StopUP", length = 0.1f }, "StopUP");
		animation.AddClip(new AnimationClip { name = "StopDOWN", length = 0.1f }, "StopDOWN");
		body.AddComponent<CirclePedestal_Highlight2>();
		return body;
	}

	/// <summary>
	/// The BoxCollider keeps its default 1 by 1 by 1 size, centred on the given spot.
	/// </summary>
	static GameObject Thing(string name, Vector3 at)
	{
		var body = new GameObject(name);
		body.transform.position = at;
		body.AddComponent<BoxCollider>();
		return body;
	}

	/// <summary>
	/// Points a script at its own object and transform, and at the current player and camera. Call
	/// it only after House has set player and camera.
	/// </summary>
	static void Watch(GameObject body, out GameObject observed, out Transform position, out Transform watcher, out Camera eye)
	{
		observed = body;
		position = body.transform;
		watcher = player;
		eye = camera;
	}

	static AudioClip Clip(string name, float seconds)
	{
		// Mono at 44100 Hz. The sample count is seconds times 44100, truncated, so 0.5 gives 22050
		// samples and a length of 0.5 s.
		return AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false);
	}
}
