// The program's start: it builds the level as the editor's scene would hold it and plays it.
using System;
using UnityEngine;

var player = new GameObject("Player");
PickItUp pickItUp = player.AddComponent<PickItUp>();
(pickItUp.potionSound, pickItUp.win) = (Sound("Potion sound"), Sound("Win sound"));
Collider hitbox = Collider("Hitbox");
LoseJumpScare lose = hitbox.gameObject.AddComponent<LoseJumpScare>();
(lose.ThePlayer, lose.JumpCam, lose.Flashing, lose.jumpScare) = (player, new("Jump camera"), new("Flashing"), Sound("Scare sound"));
// Hidden before any frame runs, so these lines print at 0.0 s and open the output.
lose.JumpCam.SetActive(false);
lose.Flashing.SetActive(false);
Collider[] potions = Array.ConvertAll(new[] { 1, 2, 3, 4 }, i => Collider("Potion " + i, "Pick Up"));
var flashlight = new GameObject("Flashlight");
flashlight.AddComponent<Flashlight>().light = flashlight.AddComponent<Light>();
Collider zone = Collider("Scare zone");
Jump jump = zone.gameObject.AddComponent<Jump>();
(jump.scare, jump.scareSound) = (new("Scare"), Sound("Jump sound"));
Collider eye = Collider("Eyeball", "Eye");
eye.gameObject.AddComponent<Eyeball>().target = player.transform;
eye.transform.position = new(-12, 0, 0);
var monster = new GameObject("Monster");
Monster script = monster.AddComponent<Monster>();
(script.Enemy, script.Player, script.Player2, script.Speed) = (monster, player, player.transform, 5);
monster.transform.position = new(0, 0, 10);
Collider view = Collider("Player's view", "Looking");

// Engine.Frame sends only Update, so Start is sent here by hand.
zone.gameObject.SendMessage("Start");
monster.SendMessage("Start");
// Input.pressed is cleared after each frame, so each press is one click: at 0.1 s, then 0.2 s.
Input.PressMouseButton(0);
Play(1);
Input.PressMouseButton(0);
Play(1);
// Each potion is met one frame after the last, at 0.2 to 0.5 s.
foreach (Collider potion in potions)
    Meet(potion, 1);
Meet(zone, 5);
Meet(zone, 5);
// The monster is unseen for five frames, 0.5 s; at Speed 5 that is the 2.5 units from z 10 to 7.5.
monster.SendMessage("OnTriggerExit", view);
Play(5);
monster.SendMessage("OnTriggerEnter", view);
// Until the eyeball is within a unit of the player, 4.5 s in.
Play(24);
Console.WriteLine($"Monster at {monster.transform.position}, eyeball at {eye.transform.position}");
// 21 frames take the clock from 4.5 s to 6.6 s; a 2.03 s wait ends on the 21st, since 20 leave
// 0.03 s.
Meet(eye, 21);

// The player meets a collider: both sides get OnTriggerEnter, as from the engine.
void Meet(Collider other, int frames)
{
    // Each side gets a Collider: the player and hitbox get the other one, and it gets the hitbox.
    player.SendMessage("OnTriggerEnter", other);
    hitbox.gameObject.SendMessage("OnTriggerEnter", other);
    other.gameObject.SendMessage("OnTriggerEnter", hitbox);
    Play(frames);
}

static void Play(int frames)
{
    for (int frame = 0; frame < frames; frame++)
        Engine.Frame(0.1f);
}

static Collider Collider(string name, string tag = "Untagged") => new GameObject(name) { tag = tag }.AddComponent<Collider>();

static AudioSource Sound(string name) => new GameObject(name).AddComponent<AudioSource>();
