/*
 * A Unity component that holds a fixed set of AudioClip references, one public field per name.
 * Unity serializes these fields, so they can be assigned in the Inspector. PlaySound takes a name
 * and branches on it with a string switch. Nothing here calls Resources.Load as SightWords does;
 * the clips are whatever has been assigned to the fields.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour it lives on a GameObject and is created through AddComponent or the editor
/// rather than with new.
/// </summary>
public class SoundController : MonoBehaviour {

	/// <summary>
	/// Each field stays null until something assigns it. Names are used exactly as they stand, and
	/// a few of them (black, fish, rock, water) also exist as SightWords.Words members, though
	/// nothing here links the two.
	/// </summary>
	public AudioClip abalone;
	public AudioClip anemone;
	public AudioClip angel;
	public AudioClip ant;
	public AudioClip aracari;
	public AudioClip bald;
	public AudioClip barb;
	public AudioClip barnacle;
	public AudioClip beach;
	public AudioClip beak;
	public AudioClip beaver;
	public AudioClip bee;
	public AudioClip beluga;
	public AudioClip betta;
	public AudioClip bird;
	public AudioClip black;
	public AudioClip blenny;
	public AudioClip blue;
	public AudioClip boat;
	public AudioClip boxfish;
	public AudioClip brain;
	public AudioClip branch;
	public AudioClip bubble;
	public AudioClip budgie;
	public AudioClip bug;
	public AudioClip bull;
	public AudioClip buzz;
	public AudioClip caique;
	public AudioClip canary;
	public AudioClip carp;
	public AudioClip catfish;
	public AudioClip chick;
	public AudioClip chipmunk;
	public AudioClip chirp;
	public AudioClip cichlid;
	public AudioClip clam;
	public AudioClip clown;
	public AudioClip cockatoo;
	public AudioClip cod;
	public AudioClip comb;
	public AudioClip coral;
	public AudioClip crab;
	public AudioClip crane;
	public AudioClip crested;
	public AudioClip crow;
	public AudioClip current;
	public AudioClip dirt;
	public AudioClip dive;
	public AudioClip diver;
	public AudioClip dock;
	public AudioClip dogfish;
	public AudioClip dove;
	public AudioClip eagle;
	public AudioClip eagles;
	public AudioClip earwig;
	public AudioClip eclectus;
	public AudioClip eel;
	public AudioClip egg;
	public AudioClip electric;
	public AudioClip elkhorn;
	public AudioClip emu;
	public AudioClip falcon;
	public AudioClip fan;
	public AudioClip feather;
	public AudioClip ferry;
	public AudioClip finch;
	public AudioClip fins;
	public AudioClip fish;
	public AudioClip flamingo;
	public AudioClip flea;
	public AudioClip flower;
	public AudioClip fly;
	public AudioClip frog;
	public AudioClip fruit;
	public AudioClip gerbil;
	public AudioClip goby;
	public AudioClip golden;
	public AudioClip goldfish;
	public AudioClip goshawk;
	public AudioClip grass;
	public AudioClip gray;
	public AudioClip grouper;
	public AudioClip grub;
	public AudioClip grunt;
	public AudioClip gull;
	public AudioClip guppy;
	public AudioClip hampster;
	public AudioClip harpy;
	public AudioClip harris;
	public AudioClip hatch;
	public AudioClip hawk;
	public AudioClip hawks;
	public AudioClip heron;
	public AudioClip hive;
	public AudioClip honey;
	public AudioClip hornbill;
	public AudioClip horned;
	public AudioClip humpback;
	public AudioClip ibis;
	public AudioClip jack;
	public AudioClip kestral;
	public AudioClip ladybug;
	public AudioClip leaf;
	public AudioClip lemming;
	public AudioClip lemon;
	public AudioClip lettuce;
	public AudioClip lizard;
	public AudioClip lobster;
	public AudioClip locust;
	public AudioClip macaw;
	public AudioClip mackerel;
	public AudioClip mako;
	public AudioClip manta;
	public AudioClip marlin;
	public AudioClip marmot;
	public AudioClip molly;
	public AudioClip moth;
	public AudioClip motmot;
	public AudioClip mouse;
	public AudioClip mud;
	public AudioClip muscrat;
	public AudioClip mussel;
	public AudioClip mynah;
	public AudioClip nest;
	public AudioClip newt;
	public AudioClip nurse;
	public AudioClip nymph;
	public AudioClip oarfish;
	public AudioClip orca;
	public AudioClip ostrich;
	public AudioClip owl;
	public AudioClip owls;
	public AudioClip oyster;
	public AudioClip peacock;
	public AudioClip penguin;
	public AudioClip perch;
	public AudioClip pheasant;
	public AudioClip pigeon;
	public AudioClip pillbug;
	public AudioClip pipit;
	public AudioClip pionus;
	public AudioClip polyp;
	public AudioClip puddle;
	public AudioClip puffer;
	public AudioClip quacker;
	public AudioClip quail;
	public AudioClip queen;
	public AudioClip raptors;
	public AudioClip rat;
	public AudioClip ray;
	public AudioClip raven;
	public AudioClip rays;
	public AudioClip reedfish;
	public AudioClip reef;
	public AudioClip robin;
	public AudioClip rock;
	public AudioClip roots;
	public AudioClip rosella;
	public AudioClip sand;
	public AudioClip sawtooth;
	public AudioClip scallop;
	public AudioClip screech;
	public AudioClip scuba;
	public AudioClip seahorse;
	public AudioClip sealion;
	public AudioClip seastar;
	public AudioClip shark;
	public AudioClip sharks;
	public AudioClip shrew;
	public AudioClip shrimp;
	public AudioClip sixgill;
	public AudioClip skate;
	public AudioClip skink;
	public AudioClip snake;
	public AudioClip snowy;
	public AudioClip sole;
	public AudioClip sowbug;
	public AudioClip splash;
	public AudioClip spotted;
	public AudioClip squid;
	public AudioClip squirrel;
	public AudioClip star;
	public AudioClip starfish;
	public AudioClip stellers;
	public AudioClip sting;
	public AudioClip stork;
	public AudioClip swainson;
	public AudioClip swan;
	public AudioClip swim;
	public AudioClip tang;
	public AudioClip tank;
	public AudioClip termite;
	public AudioClip tern;
	public AudioClip tetra;
	public AudioClip tick;
	public AudioClip tiger;
	public AudioClip thrip;
	public AudioClip tidepool;
	public AudioClip tortoise;
	public AudioClip toucan;
	public AudioClip toucanet;
	public AudioClip tree;
	public AudioClip tuna;
	public AudioClip turkey;
	public AudioClip urchin;
	public AudioClip vole;
	public AudioClip vulture;
	public AudioClip wasp;
	public AudioClip water;
	public AudioClip waxbill;
	public AudioClip wave;
	public AudioClip wetsuit;
	public AudioClip whales;
	public AudioClip wharf;
	public AudioClip wing;
	public AudioClip wrasse;
	public AudioClip worm;
	public AudioClip wren;

	/// <summary>
	/// Matches word against the case labels by exact, case-sensitive string equality, so "Abalone"
	/// or a null word reaches default.
	/// </summary>
	public void PlaySound(string word)
	{
		switch (word)
		{
		    case "abalone":
		        break;

            case "anemone":
		        break;
		
		    case "angel":
		        break;

        default:
			break;

		} 

	}
}
