/*
 * Places one medal model per slot for fifty values read from MedalController, once, when the
 * component starts. Start walks the slots from M1 to M50 in order. For each value it picks GoldM,
 * SilverM or BronzeM using two thresholds written into that slot's lines: at or below the lower
 * one (and above zero) gives GoldM, above the upper one gives BronzeM, and the band between gives
 * SilverM. Each chosen prefab is cloned at a fixed world position on a ten-column, five-row grid,
 * always with the same rotation. The values are read only during Start, so later changes to
 * MedalController are not shown.
 */
using UnityEngine;

/// <summary>
/// All of the work happens in Start, because Update and Main have empty bodies. Start needs the
/// three prefab fields below assigned in the Inspector. It also needs the MedalController values
/// set before this object's Start runs. Each enabled MedalShow in a scene places its own full set
/// of medals.
/// </summary>
[System.Serializable]
public class MedalShow : MonoBehaviour {

	/// <summary>
	/// Prefab cloned for a slot whose value is above zero and at or below that slot's lower
	/// threshold. For M1 that is any value above 0 up to and including 19.
	/// </summary>
	public GameObject GoldM;
	/// <summary>
	/// Prefab cloned when a slot's value is above its lower threshold and at most its upper one.
	/// For M1 that is above 19 up to and including 25.
	/// </summary>
	public GameObject SilverM;
	/// <summary>
	/// Prefab cloned when a slot's value is above its upper threshold, with no upper limit on this
	/// band. For M1 that is anything above 25.
	/// </summary>
	public GameObject BronzeM;

	// Use this for initialization
	public virtual void  Start (){
				


		// Slot M1 sits in column 0 of the first row, at x 2.5 and y -0.8. A slot's three tests
		// cover disjoint ranges, so at most one medal is created per slot, and the order of the
		// three lines does not matter. Traced for M1: 30 matches only this line, 22 only the next,
		// and 19 only the third, since each band includes its top bound. A value of 0 or below
		// matches none, and the slot stays empty.
		if (MedalController.M1 > 25) { Instantiate (BronzeM, new Vector3 (2.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// The silver test is bounded on both sides by the same numbers the other two tests use. If
		// a threshold changes, the matching bound on the neighbouring line must change with it.
		// Otherwise a value could match two tests and get two stacked medals, or match none and
		// leave a gap.
		if (MedalController.M1 > 19 && MedalController.M1 <= 25) { Instantiate (SilverM, new Vector3 (2.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// The > 0 bound keeps a slot whose value is zero or negative from earning GoldM. Such a
		// slot shows no medal at all. Quaternion.Euler(-90, 0, 0) turns each clone -90 degrees
		// about the x axis, and every slot uses this same rotation and the same z of -0.2.
		if (MedalController.M1 <= 19 && MedalController.M1 > 0) { Instantiate (GoldM, new Vector3 (2.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// Columns step by 1 along x: M2 is at 3.5, M3 at 4.5, and so on up to M10 at 11.5, all in
		// the y -0.8 row. Each slot has its own thresholds, here 22 and 27. So the same value can
		// earn different medals in different slots: 26 gives SilverM for M2 but BronzeM for M1.
		if (MedalController.M2 > 27) { Instantiate (BronzeM, new Vector3 (3.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M2 > 22 && MedalController.M2 <= 27) { Instantiate (SilverM, new Vector3 (3.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M2 <= 22 && MedalController.M2 > 0) { Instantiate (GoldM, new Vector3 (3.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// Each Instantiate call here passes a prefab field straight through. If the chosen field
		// is unassigned, Unity raises an error when that call runs, and Start stops there. Every
		// slot after that point then stays empty. A missing prefab only matters for slots whose
		// value actually selects it.
		if (MedalController.M3 > 42) { Instantiate (BronzeM, new Vector3 (4.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M3 > 37 && MedalController.M3 <= 42) { Instantiate (SilverM, new Vector3 (4.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M3 <= 37 && MedalController.M3 > 0) { Instantiate (GoldM, new Vector3 (4.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M4 > 42) { Instantiate (BronzeM, new Vector3 (5.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M4 > 37 && MedalController.M4 <= 42) { Instantiate (SilverM, new Vector3 (5.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M4 <= 37 && MedalController.M4 > 0) { Instantiate (GoldM, new Vector3 (5.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M5 > 34) { Instantiate (BronzeM, new Vector3 (6.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M5 > 29 && MedalController.M5 <= 34) { Instantiate (SilverM, new Vector3 (6.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M5 <= 29 && MedalController.M5 > 0) { Instantiate (GoldM, new Vector3 (6.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M6 > 56) { Instantiate (BronzeM, new Vector3 (7.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M6 > 51 && MedalController.M6 <= 56) { Instantiate (SilverM, new Vector3 (7.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M6 <= 51 && MedalController.M6 > 0) { Instantiate (GoldM, new Vector3 (7.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M7 has the lowest thresholds in this row, 10 and 15. M7 = 12 is above 10 and at most 15,
		// so SilverM is placed at (8.5, -0.8, -0.2).
		if (MedalController.M7 > 15) { Instantiate (BronzeM, new Vector3 (8.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M7 > 10 && MedalController.M7 <= 15) { Instantiate (SilverM, new Vector3 (8.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M7 <= 10 && MedalController.M7 > 0) { Instantiate (GoldM, new Vector3 (8.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M8 > 50) { Instantiate (BronzeM, new Vector3 (9.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M8 > 45 && MedalController.M8 <= 50) { Instantiate (SilverM, new Vector3 (9.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M8 <= 45 && MedalController.M8 > 0) { Instantiate (GoldM, new Vector3 (9.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M9 > 62) { Instantiate (BronzeM, new Vector3 (10.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M9 > 57 && MedalController.M9 <= 62) { Instantiate (SilverM, new Vector3 (10.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M9 <= 57 && MedalController.M9 > 0) { Instantiate (GoldM, new Vector3 (10.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M10 > 78) { Instantiate (BronzeM, new Vector3 (11.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M10 > 73 && MedalController.M10 <= 78) { Instantiate (SilverM, new Vector3 (11.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M10 <= 73 && MedalController.M10 > 0) { Instantiate (GoldM, new Vector3 (11.5f, -0.8f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// The second row begins here: M11 to M20 reuse the x positions 2.5 through 11.5, with y
		// raised by 5 to 4.2. In general, slot n sits at x = 2.5 + ((n - 1) mod 10) and y = -0.8 +
		// 5 × floor((n - 1) / 10). For M47 that gives x 8.5 and y 19.2, which matches its lines.
		// Two slots given the same position would place their medals in the same spot.
		if (MedalController.M11 > 58) { Instantiate (BronzeM, new Vector3 (2.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M11 > 53 && MedalController.M11 <= 58) { Instantiate (SilverM, new Vector3 (2.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M11 <= 53 && MedalController.M11 > 0) { Instantiate (GoldM, new Vector3 (2.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M12 > 32) { Instantiate (BronzeM, new Vector3 (3.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M12 > 27 && MedalController.M12 <= 32) { Instantiate (SilverM, new Vector3 (3.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M12 <= 27 && MedalController.M12 > 0) { Instantiate (GoldM, new Vector3 (3.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M13 > 44) { Instantiate (BronzeM, new Vector3 (4.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M13 > 39 && MedalController.M13 <= 44) { Instantiate (SilverM, new Vector3 (4.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M13 <= 39 && MedalController.M13 > 0) { Instantiate (GoldM, new Vector3 (4.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M14 > 75) { Instantiate (BronzeM, new Vector3 (5.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M14 > 70 && MedalController.M14 <= 75) { Instantiate (SilverM, new Vector3 (5.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M14 <= 70 && MedalController.M14 > 0) { Instantiate (GoldM, new Vector3 (5.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M15 has the smallest thresholds in the second row, 10 and 15, the same pair as M7. So
		// M15 = 10 still gives GoldM at (6.5, 4.2, -0.2).
		if (MedalController.M15 > 15) { Instantiate (BronzeM, new Vector3 (6.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M15 > 10 && MedalController.M15 <= 15) { Instantiate (SilverM, new Vector3 (6.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M15 <= 10 && MedalController.M15 > 0) { Instantiate (GoldM, new Vector3 (6.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M16 > 70) { Instantiate (BronzeM, new Vector3 (7.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M16 > 60 && MedalController.M16 <= 70) { Instantiate (SilverM, new Vector3 (7.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M16 <= 60 && MedalController.M16 > 0) { Instantiate (GoldM, new Vector3 (7.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M17 > 77) { Instantiate (BronzeM, new Vector3 (8.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M17 > 72 && MedalController.M17 <= 77) { Instantiate (SilverM, new Vector3 (8.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M17 <= 72 && MedalController.M17 > 0) { Instantiate (GoldM, new Vector3 (8.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M18 = 100 equals the upper threshold, which the silver test includes, so SilverM is
		// placed at (9.5, 4.2, -0.2). Any value above 100 falls to this bronze test instead.
		if (MedalController.M18 > 100) { Instantiate (BronzeM, new Vector3 (9.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M18 > 93 && MedalController.M18 <= 100) { Instantiate (SilverM, new Vector3 (9.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M18 <= 93 && MedalController.M18 > 0) { Instantiate (GoldM, new Vector3 (9.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M19 > 88) { Instantiate (BronzeM, new Vector3 (10.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M19 > 83 && MedalController.M19 <= 88) { Instantiate (SilverM, new Vector3 (10.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M19 <= 83 && MedalController.M19 > 0) { Instantiate (GoldM, new Vector3 (10.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M20 > 120) { Instantiate (BronzeM, new Vector3 (11.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M20's silver band is 20 wide, from above 100 up to 120. Most slots in this row use bands
		// only 5 wide, so a value between 101 and 120 here still earns SilverM.
		if (MedalController.M20 > 100 && MedalController.M20 <= 120) { Instantiate (SilverM, new Vector3 (11.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M20 <= 100 && MedalController.M20 > 0) { Instantiate (GoldM, new Vector3 (11.5f, 4.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// The third row starts at y 9.2 with M21 in column 0. M21 = 105 passes the > 102 && <= 110
		// test and gets SilverM at (2.5, 9.2, -0.2). M21 = 102 gets GoldM instead.
		if (MedalController.M21 > 110) { Instantiate (BronzeM, new Vector3 (2.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M21 > 102 && MedalController.M21 <= 110) { Instantiate (SilverM, new Vector3 (2.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M21 <= 102 && MedalController.M21 > 0) { Instantiate (GoldM, new Vector3 (2.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M22 > 100) { Instantiate (BronzeM, new Vector3 (3.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M22 > 90 && MedalController.M22 <= 100) { Instantiate (SilverM, new Vector3 (3.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M22 <= 90 && MedalController.M22 > 0) { Instantiate (GoldM, new Vector3 (3.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M23 > 25) { Instantiate (BronzeM, new Vector3 (4.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M23 > 20 && MedalController.M23 <= 25) { Instantiate (SilverM, new Vector3 (4.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M23 <= 20 && MedalController.M23 > 0) { Instantiate (GoldM, new Vector3 (4.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M24 > 38) { Instantiate (BronzeM, new Vector3 (5.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M24 > 32 && MedalController.M24 <= 38) { Instantiate (SilverM, new Vector3 (5.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M24 <= 32 && MedalController.M24 > 0) { Instantiate (GoldM, new Vector3 (5.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M25 > 20) { Instantiate (BronzeM, new Vector3 (6.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M25 > 14 && MedalController.M25 <= 20) { Instantiate (SilverM, new Vector3 (6.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M25 <= 14 && MedalController.M25 > 0) { Instantiate (GoldM, new Vector3 (6.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M26 > 75) { Instantiate (BronzeM, new Vector3 (7.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M26 > 68 && MedalController.M26 <= 75) { Instantiate (SilverM, new Vector3 (7.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M26 <= 68 && MedalController.M26 > 0) { Instantiate (GoldM, new Vector3 (7.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M27 > 37) { Instantiate (BronzeM, new Vector3 (8.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M27 > 30 && MedalController.M27 <= 37) { Instantiate (SilverM, new Vector3 (8.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M27 <= 30 && MedalController.M27 > 0) { Instantiate (GoldM, new Vector3 (8.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M28 > 88) { Instantiate (BronzeM, new Vector3 (9.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M28 > 78 && MedalController.M28 <= 88) { Instantiate (SilverM, new Vector3 (9.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M28 <= 78 && MedalController.M28 > 0) { Instantiate (GoldM, new Vector3 (9.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M29's thresholds, 160 and 180, are larger than most slots'. M29 = 170 gives SilverM at
		// (10.5, 9.2, -0.2), and any value above 180 gives BronzeM.
		if (MedalController.M29 > 180) { Instantiate (BronzeM, new Vector3 (10.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M29 > 160 && MedalController.M29 <= 180) { Instantiate (SilverM, new Vector3 (10.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M29 <= 160 && MedalController.M29 > 0) { Instantiate (GoldM, new Vector3 (10.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M30 > 150) { Instantiate (BronzeM, new Vector3 (11.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M30 > 135 && MedalController.M30 <= 150) { Instantiate (SilverM, new Vector3 (11.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M30 <= 135 && MedalController.M30 > 0) { Instantiate (GoldM, new Vector3 (11.5f, 9.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// The fourth row, at y 14.2, holds M31 to M40 in the same ten columns.
		if (MedalController.M31 > 55) { Instantiate (BronzeM, new Vector3 (2.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M31 > 47 && MedalController.M31 <= 55) { Instantiate (SilverM, new Vector3 (2.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M31 <= 47 && MedalController.M31 > 0) { Instantiate (GoldM, new Vector3 (2.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M32 > 70) { Instantiate (BronzeM, new Vector3 (3.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M32 > 65 && MedalController.M32 <= 70) { Instantiate (SilverM, new Vector3 (3.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M32 <= 65 && MedalController.M32 > 0) { Instantiate (GoldM, new Vector3 (3.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M33 = 110 is above 105 and at most 115, so SilverM is placed at (4.5, 14.2, -0.2). M33 =
		// 105 would drop to GoldM.
		if (MedalController.M33 > 115) { Instantiate (BronzeM, new Vector3 (4.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M33 > 105 && MedalController.M33 <= 115) { Instantiate (SilverM, new Vector3 (4.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M33 <= 105 && MedalController.M33 > 0) { Instantiate (GoldM, new Vector3 (4.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M34 > 70) { Instantiate (BronzeM, new Vector3 (5.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M34 > 60 && MedalController.M34 <= 70) { Instantiate (SilverM, new Vector3 (5.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M34 <= 60 && MedalController.M34 > 0) { Instantiate (GoldM, new Vector3 (5.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M35 > 55) { Instantiate (BronzeM, new Vector3 (6.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M35 > 47 && MedalController.M35 <= 55) { Instantiate (SilverM, new Vector3 (6.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M35 <= 47 && MedalController.M35 > 0) { Instantiate (GoldM, new Vector3 (6.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M36 > 60) { Instantiate (BronzeM, new Vector3 (7.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M36 > 50 && MedalController.M36 <= 60) { Instantiate (SilverM, new Vector3 (7.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M36 <= 50 && MedalController.M36 > 0) { Instantiate (GoldM, new Vector3 (7.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M37 > 85) { Instantiate (BronzeM, new Vector3 (8.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M37 > 75 && MedalController.M37 <= 85) { Instantiate (SilverM, new Vector3 (8.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M37 <= 75 && MedalController.M37 > 0) { Instantiate (GoldM, new Vector3 (8.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M38 > 90) { Instantiate (BronzeM, new Vector3 (9.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M38 > 75 && MedalController.M38 <= 90) { Instantiate (SilverM, new Vector3 (9.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M38 <= 75 && MedalController.M38 > 0) { Instantiate (GoldM, new Vector3 (9.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M39 > 40) { Instantiate (BronzeM, new Vector3 (10.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M39's silver band runs from above 20 up to 40, one of the widest in this row. M39 = 30
		// gives SilverM, while M39 = 20 gives GoldM at (10.5, 14.2, -0.2).
		if (MedalController.M39 > 20 && MedalController.M39 <= 40) { Instantiate (SilverM, new Vector3 (10.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M39 <= 20 && MedalController.M39 > 0) { Instantiate (GoldM, new Vector3 (10.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M40 > 75) { Instantiate (BronzeM, new Vector3 (11.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M40 > 50 && MedalController.M40 <= 75) { Instantiate (SilverM, new Vector3 (11.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M40 <= 50 && MedalController.M40 > 0) { Instantiate (GoldM, new Vector3 (11.5f, 14.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// The fifth and last row, at y 19.2, holds M41 to M50.
		if (MedalController.M41 > 75) { Instantiate (BronzeM, new Vector3 (2.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M41 > 65 && MedalController.M41 <= 75) { Instantiate (SilverM, new Vector3 (2.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M41 <= 65 && MedalController.M41 > 0) { Instantiate (GoldM, new Vector3 (2.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M42 > 135) { Instantiate (BronzeM, new Vector3 (3.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M42 > 115 && MedalController.M42 <= 135) { Instantiate (SilverM, new Vector3 (3.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M42 <= 115 && MedalController.M42 > 0) { Instantiate (GoldM, new Vector3 (3.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M43 = 140 falls between 130 and 150 and gets SilverM at (4.5, 19.2, -0.2). M43 = 151
		// gets BronzeM.
		if (MedalController.M43 > 150) { Instantiate (BronzeM, new Vector3 (4.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M43 > 130 && MedalController.M43 <= 150) { Instantiate (SilverM, new Vector3 (4.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M43 <= 130 && MedalController.M43 > 0) { Instantiate (GoldM, new Vector3 (4.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M44 > 80) { Instantiate (BronzeM, new Vector3 (5.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M44 > 65 && MedalController.M44 <= 80) { Instantiate (SilverM, new Vector3 (5.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M44 <= 65 && MedalController.M44 > 0) { Instantiate (GoldM, new Vector3 (5.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M45 = 225 equals the upper threshold and so gives SilverM. Any value above 225 moves
		// this slot to BronzeM at (6.5, 19.2, -0.2).
		if (MedalController.M45 > 225) { Instantiate (BronzeM, new Vector3 (6.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M45 > 200 && MedalController.M45 <= 225) { Instantiate (SilverM, new Vector3 (6.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M45 <= 200 && MedalController.M45 > 0) { Instantiate (GoldM, new Vector3 (6.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M46 > 160) { Instantiate (BronzeM, new Vector3 (7.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M46 > 140 && MedalController.M46 <= 160) { Instantiate (SilverM, new Vector3 (7.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M46 <= 140 && MedalController.M46 > 0) { Instantiate (GoldM, new Vector3 (7.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M47 > 85) { Instantiate (BronzeM, new Vector3 (8.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M47 > 75 && MedalController.M47 <= 85) { Instantiate (SilverM, new Vector3 (8.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M47 <= 75 && MedalController.M47 > 0) { Instantiate (GoldM, new Vector3 (8.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M48 > 80) { Instantiate (BronzeM, new Vector3 (9.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M48's silver band is 30 wide, from above 50 up to 80. M48 = 60 therefore gives SilverM
		// at (9.5, 19.2, -0.2).
		if (MedalController.M48 > 50 && MedalController.M48 <= 80) { Instantiate (SilverM, new Vector3 (9.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M48 <= 50 && MedalController.M48 > 0) { Instantiate (GoldM, new Vector3 (9.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M49 > 160) { Instantiate (BronzeM, new Vector3 (10.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M49 > 130 && MedalController.M49 <= 160) { Instantiate (SilverM, new Vector3 (10.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M49 <= 130 && MedalController.M49 > 0) { Instantiate (GoldM, new Vector3 (10.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// M50 has the largest thresholds of all fifty slots, 200 and 250. M50 = 240 gives SilverM,
		// and M50 = 200 gives GoldM.
		if (MedalController.M50 > 250) { Instantiate (BronzeM, new Vector3 (11.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		if (MedalController.M50 > 200 && MedalController.M50 <= 250) { Instantiate (SilverM, new Vector3 (11.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
		// This is the last slot, in column 9 of the fifth row at (11.5, 19.2, -0.2). The clone
		// returned by each Instantiate call is discarded. This component therefore keeps no
		// reference it could use to remove or update the medals later.
		if (MedalController.M50 <= 200 && MedalController.M50 > 0) { Instantiate (GoldM, new Vector3 (11.5f, 19.2f, -0.2f), Quaternion.Euler (new Vector3 (-90, 0, 0))); }
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
	}

	public virtual void  Main (){
	
	}
}
