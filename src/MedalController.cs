/*
 * Keeps a best move count for each of 50 levels in the static integers M1 to M50, taking the value
 * from PlayerMovement.EndMoves for whichever scene is loaded. Start sets EndMoves to 0 when the
 * component starts. Update then runs every frame and, for scene indices 3 to 52, writes the
 * matching field in either of two cases: the count beats the stored value, or
 * LevelUnlock.MaxUnlockedLevel has not yet passed that level. All state is shared through statics.
 * This class resets EndMoves and reads MaxUnlockedLevel, and any class can read the M fields.
 */
using UnityEngine;

[System.Serializable]

public class MedalController: MonoBehaviour{
	/// <summary>
	/// Best move count for level 1. Because these fields are static, they survive scene loads but
	/// not a restart of the application. They start at 0, and no nonnegative count is below 0, so
	/// the first value can only come from the LevelUnlock.MaxUnlockedLevel branch. M2 to M50 follow
	/// the same rule for levels 2 to 50.
	/// </summary>
	public static int M1;
	/// <summary>
	/// Best count for level 2. It is written only while scene index 4 is loaded, and each later
	/// field Mn is written only from scene index n+2.
	/// </summary>
	public static int M2;
	public static int M3;
	public static int M4;
	public static int M5;
	public static int M6;
	public static int M7;
	public static int M8;
	public static int M9;
	public static int M10;
	public static int M11;
	public static int M12;
	public static int M13;
	public static int M14;
	public static int M15;
	public static int M16;
	public static int M17;
	public static int M18;
	public static int M19;
	public static int M20;
	public static int M21;
	public static int M22;
	public static int M23;
	public static int M24;
	public static int M25;
	public static int M26;
	public static int M27;
	public static int M28;
	public static int M29;
	public static int M30;
	public static int M31;
	public static int M32;
	public static int M33;
	public static int M34;
	public static int M35;
	public static int M36;
	public static int M37;
	public static int M38;
	public static int M39;
	public static int M40;
	public static int M41;
	public static int M42;
	public static int M43;
	public static int M44;
	public static int M45;
	public static int M46;
	public static int M47;
	public static int M48;
	public static int M49;
	/// <summary>
	/// M50 is the last field. No branch in Update matches scene indices below 3 or above 52, so on
	/// those scenes no field changes.
	/// </summary>
	public static int M50;

	/// <summary>
	/// Unity calls this once when the component first becomes active, before its first Update, so
	/// the first comparison in a scene sees the reset count.
	/// </summary>
	public virtual void Start (){
		// With EndMoves at 0, the nonzero test in Update blocks every write once the level's
		// threshold is reached, until the count changes. Below the threshold, the 0 is still
		// copied into the field.
		PlayerMovement.EndMoves=0;
	}

	/// <summary>
	/// Runs every frame, so a stored best follows EndMoves as soon as it changes, not only when a
	/// level ends. loadedLevel holds one index, so at most one block matches. The blocks are
	/// separate ifs, so their order carries no meaning.
	/// </summary>
	public virtual void Update (){
		// Scene index n writes field M(n-2) and tests MaxUnlockedLevel against n-1. Here n is 3,
		// so the field is M1 and the test is against 2.
		if (Application.loadedLevel==3){
			// && binds tighter than ||, so this reads (fewer moves than the stored best and not
			// zero) or (LevelUnlock.MaxUnlockedLevel below 2). While it is below 2, EndMoves is
			// copied every frame whatever it holds, zero and higher counts included. Once it reaches
			// 2, only a nonzero count below the stored value replaces it.
			if (PlayerMovement.EndMoves<M1 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<2){
				// Example: M1 is 12 and MaxUnlockedLevel is 4. EndMoves 9 gives 9<12 and is
				// nonzero, so M1 becomes 9, while EndMoves 0 or 15 leaves M1 at 12. With
				// MaxUnlockedLevel at 1, even 15 is copied.
				M1=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==4){
			// The pattern repeats. For level 2 the threshold is MaxUnlockedLevel<3 and the target is
			// M2. Inserting or reordering scenes in the build shifts every pairing between scene
			// index, field and threshold.
			if (PlayerMovement.EndMoves<M2 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<3){
				// A count equal to the stored best fails the strict less-than, so a tie never
				// writes once the threshold is reached.
				M2=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==5){
			if (PlayerMovement.EndMoves<M3 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<4){
				// Level 3 in scene 5: with MaxUnlockedLevel at 3, the test 3<4 holds, so M3
				// follows EndMoves every frame. At 4 or more, only the comparison against M3
				// decides.
				M3=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==6){
			if (PlayerMovement.EndMoves<M4 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<5){
				M4=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==7){
			if (PlayerMovement.EndMoves<M5 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<6){
				M5=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==8){
			if (PlayerMovement.EndMoves<M6 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<7){
				M6=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==9){
			if (PlayerMovement.EndMoves<M7 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<8){
				M7=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==10){
			if (PlayerMovement.EndMoves<M8 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<9){
				M8=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==11){
			if (PlayerMovement.EndMoves<M9 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<10){
				M9=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==12){
			if (PlayerMovement.EndMoves<M10 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<11){
				M10=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==13){
			if (PlayerMovement.EndMoves<M11 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<12){
				M11=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==14){
			if (PlayerMovement.EndMoves<M12 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<13){
				M12=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==15){
			if (PlayerMovement.EndMoves<M13 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<14){
				M13=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==16){
			// MaxUnlockedLevel is read fresh every frame. If it rises to 15 while scene 16 is
			// loaded, M14 stops following EndMoves from that frame on and keeps the last value
			// copied.
			if (PlayerMovement.EndMoves<M14 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<15){
				M14=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==17){
			if (PlayerMovement.EndMoves<M15 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<16){
				M15=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==18){
			if (PlayerMovement.EndMoves<M16 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<17){
				M16=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==19){
			if (PlayerMovement.EndMoves<M17 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<18){
				M17=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==20){
			if (PlayerMovement.EndMoves<M18 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<19){
				M18=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==21){
			if (PlayerMovement.EndMoves<M19 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<20){
				M19=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==22){
			if (PlayerMovement.EndMoves<M20 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<21){
				M20=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==23){
			if (PlayerMovement.EndMoves<M21 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<22){
				M21=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==24){
			if (PlayerMovement.EndMoves<M22 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<23){
				M22=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==25){
			if (PlayerMovement.EndMoves<M23 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<24){
				M23=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==26){
			if (PlayerMovement.EndMoves<M24 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<25){
				M24=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==27){
			// Once MaxUnlockedLevel is 26 or more, a count of 1 can still replace any stored best
			// above 1. A stored best of 1 can never be replaced, because 0 is excluded.
			if (PlayerMovement.EndMoves<M25 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<26){
				M25=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==28){
			if (PlayerMovement.EndMoves<M26 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<27){
				M26=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==29){
			if (PlayerMovement.EndMoves<M27 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<28){
				M27=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==30){
			if (PlayerMovement.EndMoves<M28 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<29){
				M28=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==31){
			if (PlayerMovement.EndMoves<M29 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<30){
				M29=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==32){
			if (PlayerMovement.EndMoves<M30 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<31){
				M30=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==33){
			if (PlayerMovement.EndMoves<M31 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<32){
				M31=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==34){
			if (PlayerMovement.EndMoves<M32 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<33){
				M32=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==35){
			if (PlayerMovement.EndMoves<M33 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<34){
				M33=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==36){
			if (PlayerMovement.EndMoves<M34 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<35){
				M34=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==37){
			// Example for level 35: MaxUnlockedLevel 36 and M35 at 20. EndMoves goes 0, then 18,
			// then 25 across frames. The 0 is skipped, 18 is written, and 25 is skipped because 25
			// is not below 18.
			if (PlayerMovement.EndMoves<M35 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<36){
				M35=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==38){
			if (PlayerMovement.EndMoves<M36 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<37){
				M36=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==39){
			if (PlayerMovement.EndMoves<M37 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<38){
				M37=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==40){
			if (PlayerMovement.EndMoves<M38 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<39){
				M38=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==41){
			if (PlayerMovement.EndMoves<M39 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<40){
				M39=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==42){
			if (PlayerMovement.EndMoves<M40 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<41){
				M40=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==43){
			if (PlayerMovement.EndMoves<M41 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<42){
				M41=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==44){
			if (PlayerMovement.EndMoves<M42 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<43){
				M42=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==45){
			if (PlayerMovement.EndMoves<M43 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<44){
				M43=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==46){
			if (PlayerMovement.EndMoves<M44 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<45){
				M44=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==47){
			if (PlayerMovement.EndMoves<M45 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<46){
				M45=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==48){
			if (PlayerMovement.EndMoves<M46 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<47){
				M46=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==49){
			if (PlayerMovement.EndMoves<M47 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<48){
				M47=PlayerMovement.EndMoves;
			}
		}
		// Scene index 50 holds level 48, not level 50. The field number trails the scene index by
		// 2 and the threshold by 1, as in every block.
		if (Application.loadedLevel==50){
			if (PlayerMovement.EndMoves<M48 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<49){
				M48=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==51){
			if (PlayerMovement.EndMoves<M49 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<50){
				M49=PlayerMovement.EndMoves;
			}
		}
		if (Application.loadedLevel==52){
			// Last level: scene 52, field M50, threshold MaxUnlockedLevel<51.
			if (PlayerMovement.EndMoves<M50 && PlayerMovement.EndMoves!=0 || LevelUnlock.MaxUnlockedLevel<51){
				// The value written here becomes the bound for the next frame's comparison.
				// EndMoves is not reset after a write, so the same count read again on later
				// frames writes nothing more once the threshold is reached.
				M50=PlayerMovement.EndMoves;
			}
		}
	}
}
