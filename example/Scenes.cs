// The six scenes, built as the editor holds them: objects, tags, scripts and inspector values,
// with blank placeholders for clips and textures.
using System;
using UnityEngine;

static partial class Program {
	/// <summary>
	/// The object whose collider enters and leaves triggers.
	/// </summary>
	static Func<GameObject> player;

	/// <summary>
	/// The GameObject constructor registers the object in Engine.scene. The object initializer then
	/// sets the tag, and the single added component is returned.
	/// </summary>
	static T Add<T>(string name, string tag = "Untagged") where T : Component, new() {
		return new GameObject(name) { tag = tag }.AddComponent<T>();
	}

	/// <summary>
	/// Naming the texture after its object makes "show" print a readable texture name.
	/// </summary>
	static GUITexture Picture(string name) {
		GUITexture picture = Add<GUITexture>(name);
		picture.texture = new Texture2D { name = name };
		return picture;
	}

	/// <summary>
	/// The clip carries only a name, which AudioSource.PlayOneShot prints as "&lt;object&gt; sound
	/// &lt;name&gt;".
	/// </summary>
	static AudioClip Clip(string name) {
		return new AudioClip { name = name };
	}

	/// <summary>
	/// All four wheels sit on the same object in the order fl, fr, rl, rr. ShowObject prints them
	/// in that order, front pair first.
	/// </summary>
	static void Wheels(GameObject o, out WheelCollider fl, out WheelCollider fr, out WheelCollider rl, out WheelCollider rr) {
		fl = o.AddComponent<WheelCollider>();
		fr = o.AddComponent<WheelCollider>();
		rl = o.AddComponent<WheelCollider>();
		rr = o.AddComponent<WheelCollider>();
	}

	/// <summary>
	/// A vehicle gets a Rigidbody and a Collider; its scripts are added by the caller.
	/// </summary>
	static GameObject Vehicle(string name) {
		GameObject vehicle = new GameObject(name);
		vehicle.AddComponent<Rigidbody>();
		vehicle.AddComponent<Collider>();
		return vehicle;
	}

	static void Course() {
		CIntro intro = Add<CIntro>("intros");
		// intros points at the CIntro script's own object.
		intro.intros = intro.gameObject;
		intro.cameraIntro = Add<Camera>("cameraIntro");
		intro.cameraJeuxPorsche = Add<Camera>("cameraPorsche");
		intro.cameraJeuxF35 = Add<Camera>("cameraF35");
		Camera inside = Add<Camera>("cameraInterieur");
		intro.cf35 = Picture("imageF35");
		intro.cporsche = Picture("imagePorsche");
		intro.c = Picture("selection");
		// The same object goes both into intro.porsche and into the local used by the player
		// lambda.
		GameObject porsche = intro.porsche = Vehicle("porsche");
		Controlevoiture car = porsche.AddComponent<Controlevoiture>();
		Wheels(porsche, out car.wheelFL, out car.wheelFR, out car.wheelRL, out car.wheelRR);
		porsche.AddComponent<AudioSource>();
		SonsVoiture sounds = porsche.AddComponent<SonsVoiture>();
		sounds.sonFrein = Clip("frein");
		sounds.sonAcc = Clip("acceleration");
		vue view = porsche.AddComponent<vue>();
		view.cameraBack = intro.cameraJeuxPorsche;
		view.cameraIn = inside;
		Add<ControleRoues>("roues");
		GameObject f35 = intro.f35 = new GameObject("f35");
		f35.AddComponent<CharacterController>();
		f35.AddComponent<Collider>();
		f35.AddComponent<Avion>();
		// Each game camera follows its own vehicle's transform.
		intro.cameraJeuxPorsche.gameObject.AddComponent<SmoothFollow>().target = porsche.transform;
		intro.cameraJeuxF35.gameObject.AddComponent<SmoothFollow>().target = f35.transform;
		GUIText time = Add<GUIText>("temps");
		intro.temps = time.gameObject;
		CAR lap = intro.temps.AddComponent<CAR>();
		lap.glabel = time;
		// This builds five checkpoints, point0 to point4, each tagged with its index first. For i
		// = 3, the name is "point3" and the tag "3point". All of them get intro.temps as
		// carobject, and only point0 is handed to lap as point00.
		for (int i = 0; i < 5; i++) {
			AudioSource buzzer = Add<AudioSource>("point" + i, i + "point");
			PointsControle point = buzzer.gameObject.AddComponent<PointsControle>();
			point.carobject = intro.temps;
			point.sonBuzz = Clip("buzz");
			if (i == 0)
				lap.point00 = buzzer.gameObject;
		}
		// The road gets the tag "solV" and a Renderer whose material colour "show route" prints.
		Add<Renderer>("route", "solV").gameObject.AddComponent<CRouteV>();
		Add<Limite>("limite");
		// The lambda runs at each enter or exit command, not now: it returns f35 while f35 is
		// active and porsche otherwise.
		player = () => f35.active ? f35 : porsche;
	}

	static void Moto() {
		GameObject moto = Vehicle("moto");
		ControleMoto bike = moto.AddComponent<ControleMoto>();
		Wheels(moto, out bike.wheelFL, out bike.wheelFR, out bike.wheelRL, out bike.wheelRR);
		bike.wheelF = new GameObject("roueAvant");
		bike.wheelR = new GameObject("roueArriere");
		GameObject bateau = new GameObject("bateau");
		bateau.AddComponent<Rigidbody>();
		ControleBateau boat = bateau.AddComponent<ControleBateau>();
		Wheels(bateau, out boat.wheelFL, out boat.wheelFR, out boat.wheelRL, out boat.wheelRR);
		// This builds fifteen pickups, piece1 to piece15, all tagged "piece".
		for (int i = 1; i <= 15; i++)
			Add<Renderer>("piece" + i, "piece").gameObject.AddComponent<PieceControle>();
		Add<CDebutFin>("debutfin", "tDebutFin");
		GUIText score = Add<GUIText>("score");
		score.gameObject.AddComponent<ControleScore>().labelScore = score;
		Add<CMenu>("menu");
		player = () => moto;
	}

	static void Helico() {
		GameObject helicoptere = new GameObject("helicoptere");
		helicoptere.AddComponent<Collider>();
		helicoptere.AddComponent<Helicoptere>();
		Add<turn>("rotor");
		GUITexture gauge = Picture("jauge");
		// This inset, 150 by 20 pixels at (10, 40), is what "show" prints for the gauge.
		gauge.pixelInset = new Rect(10, 40, 150, 20);
		jauge fuel = gauge.gameObject.AddComponent<jauge>();
		fuel.jaugeT = gauge;
		fuel.defaite = Add<GUIText>("message");
		fuel.textPower = Add<GUIText>("textePower");
		fuel.textSauver = Add<GUIText>("texteSauver");
		fuel.explosif = new GameObject("explosion");
		// Both fuel pickups, essence1 and essence2, are given the same gauge.
		for (int i = 1; i <= 2; i++)
			Add<Renderer>("essence" + i, "powerf").gameObject.AddComponent<CPower>().jaugeP = gauge;
		for (int i = 1; i <= 3; i++)
			Add<Renderer>("victime" + i, "victimet").gameObject.AddComponent<CVictime>();
		GUITexture hud = Picture("sauver");
		Sauver saved = hud.gameObject.AddComponent<Sauver>();
		saved.sauverT = hud;
		saved.sauverS = new Texture2D { name = "sauverS" };
		saved.sauverT1 = new Texture2D { name = "sauverT1" };
		saved.sauverT2 = new Texture2D { name = "sauverT2" };
		saved.sauverT3 = new Texture2D { name = "sauverT3" };
		pointAtterissage landing = Add<Renderer>("atterrissage", "point").gameObject.AddComponent<pointAtterissage>();
		landing.victimesSauve = new GameObject("victimesSauvees");
		// The landing point shares the gauge's defaite text object, so both write to one GUIText.
		landing.defaite = fuel.defaite;
		// Only two pieces are built here, named and tagged like the moto scene's.
		for (int i = 1; i <= 2; i++)
			Add<Renderer>("piece" + i, "piece").gameObject.AddComponent<CPiece>();
		GUIText coins = Add<GUIText>("pieces");
		coins.gameObject.AddComponent<nbrPiece>().scoreText = coins;
		Add<COMenu>("menu");
		player = () => helicoptere;
	}

	static void Fps() {
		GameObject joueur = new GameObject("joueur");
		joueur.AddComponent<CharacterController>();
		joueur.AddComponent<Collider>();
		joueur.AddComponent<Joueur>();
		joueur.AddComponent<RotationY>();
		Add<Camera>("camera").gameObject.AddComponent<RotationX>();
		GameObject magnum = new GameObject("magnum");
		magnum.AddComponent<AudioSource>();
		magnum.AddComponent<Animation>();
		Tir_magnum gun = magnum.AddComponent<Tir_magnum>();
		gun.son_tir = Clip("tir");
		gun.recharge_tir = Clip("recharge");
		magnum.AddComponent<Anime_arme>();
		// The sensor's porte is the door object carrying the Animation.
		Add<Ouverture>("capteur").porte = Add<Animation>("porte").gameObject;
		player = () => joueur;
	}

	static void Convertisseur() {
		CConvertisseur converter = Add<CConvertisseur>("convertisseur");
		converter.teuros = Add<GUIText>("teuros");
		converter.teuros.text = "Euros :";
		converter.ttls = Add<GUIText>("ttls");
		converter.ttls.text = "TL :";
		converter.ceuros = Add<GUIText>("ceuros");
		converter.ctls = Add<GUIText>("ctls");
		// Both input strings start empty rather than null.
		converter.euros = converter.tls = "";
		// These scenes have no player, so enter and exit pass a null collider.
		player = null;
	}

	static void Connexion() {
		// The address starts empty.
		Add<Connexion>("connexion").adresse_ip = "";
		player = null;
	}
}
