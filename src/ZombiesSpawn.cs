/*
 * Places a fixed set of prefab instances for the level stored in the LevelCount preference, then
 * adds more on a timer. Start reads the level once, places that level's layout from four groups of
 * prefabs, and schedules SpawnScene to run 5 seconds later and every 10 seconds after that. On
 * each tick SpawnScene reads the level again and counts the active objects tagged Finish. It adds
 * one wave when that count is below the level's threshold and fewer waves than the level's cap
 * have been placed. A prefab is always placed at the point with its own index. No instance is
 * kept, so the tag count is the only thing each tick learns from the ones before.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every Instantiate result is thrown away, so this class cannot find, move or destroy anything it
/// created except through the tag search in SpawnScene. All of its setup lives in the eight public
/// arrays, which are assigned in the Inspector and must be filled before Start runs. Both methods
/// index those arrays directly. A short array throws at the first index it lacks, and an unassigned
/// entry makes its call throw.
/// </summary>
public class ZombiesSpawn : MonoBehaviour {

    /// <summary>
    /// Set from the LevelCount preference in Start and read only by the switch there.
    /// PlayerPrefs.GetInt returns 0 for a key that was never saved, and no case handles 0. So when
    /// no level has been stored, Start places nothing.
    /// </summary>
    private int levelNumber;
    /// <summary>
    /// Prefabs for the surface group. Each is placed only at the surfacePoints entry with the same
    /// index. Between them, the two methods use every index from 0 to 12, so this array and
    /// surfacePoints each need at least 13 entries.
    /// </summary>
    public GameObject[] surface;
    /// <summary>
    /// The highest walking index either method uses is 11, which Start reaches. SpawnScene uses
    /// only 0, 3 and 6 here. walking and walkingPoitns therefore each need at least 12 entries.
    /// </summary>
    public GameObject[] walking;
    /// <summary>
    /// Start uses only indices 0 to 3 of this array. It places two of them for each of levels 1 to
    /// 5, three for levels 6 to 10, and all four for levels 11 to 30.
    /// </summary>
    public GameObject[] monsters;
    /// <summary>
    /// Like surface, the highest index used is 12, which Start reaches, so running and
    /// runningPoints need 13 entries. running[0] is placed only by the waves of levels 10 and 15.
    /// </summary>
    public GameObject[] running;

    /// <summary>
    /// Only position and rotation are read from these transforms, and they are read when each
    /// Instantiate call runs. Moving a point at run time therefore changes where later instances
    /// appear, but not where earlier ones were placed. The calls write surfacePoints[i].transform;
    /// on a Transform that returns the same Transform.
    /// </summary>
    public Transform[] surfacePoints;
    /// <summary>
    /// Must stay aligned by index with walking. If two entries here are swapped without swapping
    /// the matching prefabs, every level places those two prefabs at each other's positions.
    /// </summary>
    public Transform[] walkingPoitns;
    /// <summary>
    /// Aligned by index with monsters. A point gets a new instance each time its index comes up. On
    /// levels where both the layout and the wave use monsters index 1 or 3, several instances start
    /// from the same transform.
    /// </summary>
    public Transform[] monstersPoints;
    /// <summary>
    /// Aligned by index with running. Each wave for levels 11 and 16 to 30 uses three running
    /// points (4, 5 and 8), so three of its eight instances start at these transforms.
    /// </summary>
    public Transform[] runningPoints;

    /// <summary>
    /// Unity calls Start once, the first time this component is enabled. It places the layout first
    /// and schedules the waves only after that. So an exception while placing the layout ends Start
    /// before InvokeRepeating, and no wave is ever scheduled.
    /// </summary>
    void Start () {

        // The value stays in levelNumber for the rest of this component's life. A later change to
        // the preference cannot change the layout already placed here; only SpawnScene reads the
        // preference again.
        levelNumber = PlayerPrefs.GetInt("LevelCount");

        // There is no default branch. Any level outside 1 to 30, including the 0 returned for a
        // missing key, places nothing, and execution still reaches InvokeRepeating. Layout sizes
        // are 8 instances for levels 1 to 5, 12 for 6 to 10, 18 for 11 to 15 and 20 for 16 to 30.
        // These are the same numbers SpawnScene uses as its thresholds for those ranges. So if
        // every instance placed here carries the Finish tag, the first wave waits until the count
        // falls by at least one.
        switch (levelNumber) 
        {
            // Level 1 places two instances from each group, eight in all. Cases 4 and 5 repeat
            // this same set. Only this case also writes a console message.
            case 1:
                    // Debug.Log writes to the Unity console. It is the only logging in this class,
                    // and it runs for level 1 only.
                    Debug.Log("start run");

                    // Every Instantiate in this switch uses one index for both the prefab and its
                    // point. For example, surface[0] is placed at surfacePoints[0] with that
                    // point's rotation. The clone that Instantiate returns is not stored anywhere.
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    // Index 12 is the highest used in surface and surfacePoints. If either array
                    // has 12 or fewer entries, this line throws and Start ends here. surface[0] is
                    // already placed, nothing else is, and InvokeRepeating is never reached.
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    // The next line uses walking[11], the highest walking index in this class. So
                    // level 1 needs walking and walkingPoitns to hold 12 entries each before
                    // anything after this point is placed.
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);

                    // Level 1 uses running[1] and running[12]. The level 1 wave in SpawnScene adds
                    // running[4], a point this layout leaves empty.
                    Instantiate(running[1], runningPoints[1].transform.position, runningPoints[1].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);

                    // monsters[1] is placed here and again by the level 1 wave. After that wave,
                    // two instances have started from monstersPoints[1].
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);

                    break;


           // Level 2 uses a layout no other case shares, again two per group for eight instances.
           // walking[11] is the only index it has in common with level 1.
           case 2:
                    Instantiate(surface[10], surfacePoints[10].transform.position, surfacePoints[10].transform.rotation);
                    Instantiate(surface[2], surfacePoints[2].transform.position, surfacePoints[2].transform.rotation);

                    Instantiate(walking[9], walkingPoitns[9].transform.position, walkingPoitns[9].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);

                    // running[11] is placed here and again by each level 2 wave. With that level's
                    // cap of two waves, up to three instances start from runningPoints[11].
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[6], runningPoints[6].transform.position, runningPoints[6].transform.rotation);

                    // This case uses monsters[2] and monsters[3] instead of 0 and 1. Each level 2
                    // wave places monsters[2] again.
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;

            // Level 3 also has its own eight-instance layout. Its monsters pair, indices 0 and 1,
            // matches levels 1, 4 and 5, but every surface, walking and running index differs from
            // level 1.
            case 3:
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);

                    Instantiate(walking[4], walkingPoitns[4].transform.position, walkingPoitns[4].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);

                    // running[2] and running[7] are used here, while the level 3 wave uses
                    // running[8]. In no group does the level 3 wave reuse a point this layout
                    // fills, so only the repeated waves stack on the same points.
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(running[7], runningPoints[7].transform.position, runningPoints[7].transform.rotation);

                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);

                    break;


            // Identical to case 1 except that nothing is logged. Cases 1, 4 and 5 each repeat the
            // calls instead of sharing them, so changing one does not change the others.
            case 4:
                    // Each level 4 wave places surface[0] again. With that level's cap of four
                    // waves, up to five instances start from surfacePoints[0]: one here and one
                    // per wave.
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);

                    Instantiate(running[1], runningPoints[1].transform.position, runningPoints[1].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);

                    // Each level 4 wave also repeats monsters[0], so by the fourth wave up to five
                    // instances have started from monstersPoints[0].
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);

                    break;


            // A third copy of the level 1 layout. The level 5 waves use surface[10], walking[6],
            // running[5] and monsters[3], and this layout fills none of those points.
            case 5:
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);

                    Instantiate(running[1], runningPoints[1].transform.position, runningPoints[1].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);

                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    break;
            // Levels 6 to 10 share this layout: four surface, three walking, two running and three
            // monsters, twelve instances in all. Cases 7 to 10 repeat the same calls in the same
            // order, so a change meant for the whole range has to be made in all five cases.
            case 6:
                    // The order of calls within a case only sets the order in which instances are
                    // created. Nothing in this class depends on that order.
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);

                    // This layout uses walking points 9, 8 and 5. The waves for levels 6 to 10 use
                    // walking[0], walking[6] or walking[3], so no wave in this range lands on a
                    // walking point filled here.
                    Instantiate(walking[9], walkingPoitns[9].transform.position, walkingPoitns[9].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);
                    Instantiate(walking[5], walkingPoitns[5].transform.position, walkingPoitns[5].transform.rotation);

                    // The level 6 and level 9 waves add running[4] again. Up to three instances
                    // start from runningPoints[4] on level 6, and up to six on level 9: one here
                    // and one per wave for each level's cap.
                    Instantiate(running[3], runningPoints[3].transform.position, runningPoints[3].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);

                    // This range's layout places monsters 0 to 2. On these levels, monsters[3] is
                    // placed only by the level 6 and level 10 waves.
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);

                     break;
            // Same twelve-instance layout as level 6. Levels 6 and 7 differ only in SpawnScene,
            // where level 7 has a different wave and a cap of three waves instead of two.
            case 7:
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);

                    Instantiate(walking[9], walkingPoitns[9].transform.position, walkingPoitns[9].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);
                    Instantiate(walking[5], walkingPoitns[5].transform.position, walkingPoitns[5].transform.rotation);

                    Instantiate(running[3], runningPoints[3].transform.position, runningPoints[3].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);

                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);

                    break;
            // Same layout as level 6. Level 8's waves, capped at four, use surface[2] and
            // surface[9], points this layout does not fill.
            case 8:
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);

                    Instantiate(walking[9], walkingPoitns[9].transform.position, walkingPoitns[9].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);
                    Instantiate(walking[5], walkingPoitns[5].transform.position, walkingPoitns[5].transform.rotation);

                    Instantiate(running[3], runningPoints[3].transform.position, runningPoints[3].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);

                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);

                    break;
            // Same layout as level 6. This layout has twelve instances and SpawnScene's threshold
            // for this range is 12, so the first wave needs the tagged count to drop to 11 or
            // fewer.
            case 9:
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);

                    Instantiate(walking[9], walkingPoitns[9].transform.position, walkingPoitns[9].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);
                    Instantiate(walking[5], walkingPoitns[5].transform.position, walkingPoitns[5].transform.rotation);

                    Instantiate(running[3], runningPoints[3].transform.position, runningPoints[3].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);

                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);

                    break;
            // The last copy of the twelve-instance layout. Level 10 allows six waves of six
            // instances, so at most 12 + 36 = 48 instances are placed on this level in all.
            case 10:
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);

                    Instantiate(walking[9], walkingPoitns[9].transform.position, walkingPoitns[9].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);
                    Instantiate(walking[5], walkingPoitns[5].transform.position, walkingPoitns[5].transform.rotation);

                    Instantiate(running[3], runningPoints[3].transform.position, runningPoints[3].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);

                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    break;
            // Levels 11 to 15 share this layout of eighteen instances: six surface, four walking,
            // four running and four monsters. It is the first case that places all of monsters 0
            // to 3.
            case 11:
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    // The level 11 wave also places surface[6] and surface[3]. With a cap of three
                    // waves, up to four instances can start from each of those two surface points
                    // on level 11.
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);

                    // Each level 11 wave repeats walking[0]. On levels 11 to 15, walking points 1,
                    // 7 and 8 are filled only by this layout.
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[7], walkingPoitns[7].transform.position, walkingPoitns[7].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);

                    // Four running points, with 4 listed last; the order has no effect.
                    // running[12] here needs the same 13-entry running arrays as level 1.
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    // All four monsters indices appear. Each wave for levels 11 to 15 places at
                    // least one monsters instance at an index this layout already used: 1 and 3 on
                    // level 11, 1 on level 12, 0 on level 13, 0 and 1 on level 14, and 3 and 1 on
                    // level 15.
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // Same layout as level 11. The level 12 waves, capped at four, use surface 7 and 3,
            // both already filled here, so each wave starts two surface instances on points this
            // layout used.
            case 12:

                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[7], walkingPoitns[7].transform.position, walkingPoitns[7].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);

                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // Same layout as level 11. The level 13 waves use surface[2] and surface[9], which
            // this layout does not fill, and are capped at five.
            case 13:

                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[7], walkingPoitns[7].transform.position, walkingPoitns[7].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);

                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // Same layout as level 11. The level 14 waves, capped at six, place surface[0] again
            // and add surface[10].
            case 14:
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[7], walkingPoitns[7].transform.position, walkingPoitns[7].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);

                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // The last copy of the eighteen-instance layout. Level 15 allows seven waves of eight,
            // so at most 18 + 56 = 74 instances are placed in all. The seventh wave comes no
            // earlier than the tick at 65 seconds.
            case 15:
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[7], walkingPoitns[7].transform.position, walkingPoitns[7].transform.rotation);
                    Instantiate(walking[8], walkingPoitns[8].transform.position, walkingPoitns[8].transform.rotation);

                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[12], runningPoints[12].transform.position, runningPoints[12].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // Levels 16 to 30 share this layout of twenty instances: seven surface, four walking,
            // five running and four monsters. The same calls appear in fifteen cases, so any
            // change to this range has to be repeated in each of them.
            case 16:
                    // This layout uses surface points 8, 7, 5, 3, 1, 11 and 12. The waves for
                    // these levels add surface 3 and 6, so surfacePoints[3] gets one instance here
                    // plus one per wave.
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    // Each wave for levels 16 to 30 repeats walking[0]. walking[10] is placed only
                    // by this range's layout.
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    // Five running points. Each wave in this range reuses 4, 5 and 8, while 9 and
                    // 2 are filled only here.
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    // All four monsters indices are placed here. Each wave in this range adds
                    // monsters[1] and monsters[3] again.
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // Same twenty-instance layout as level 16. Level 17 differs only in its wave cap of
            // nine, for at most 20 + 72 = 92 instances.
            case 17:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;

            // Same layout as level 16. Level 18 allows ten waves, for at most 20 + 80 = 100
            // instances.
            case 18:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
           // Same layout as level 16. Level 19 allows eleven waves of eight, for at most 20 + 88 =
           // 108 instances.
           case 19:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    break;
            // Same layout as level 16. Level 20 allows twelve waves, for at most 20 + 96 = 116
            // instances.
            case 20:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 21 allows thirteen waves, for at most 20 + 104 = 124
            // instances.
            case 21:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 22 allows fourteen waves, for at most 20 + 112 = 132
            // instances.
            case 22:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 23 allows fifteen waves, for at most 20 + 120 = 140
            // instances.
            case 23:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 24 allows sixteen waves, for at most 20 + 128 = 148
            // instances.
            case 24:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 25 allows seventeen waves, for at most 20 + 136 = 156
            // instances.
            case 25:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 26 allows eighteen waves, for at most 20 + 144 = 164
            // instances.
            case 26:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 27 allows nineteen waves, for at most 20 + 152 = 172
            // instances.
            case 27:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 28 allows twenty waves, for at most 20 + 160 = 180
            // instances.
            case 28:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // Same layout as level 16. Level 29 allows twenty-one waves, for at most 20 + 168 =
            // 188 instances.
            case 29:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;
            // The last case and the last copy of this layout. Level 30 allows twenty-two waves,
            // for at most 20 + 176 = 196 instances. A stored level above 30 matches no case here
            // and no block in SpawnScene.
            case 30:
                    Instantiate(surface[8], surfacePoints[8].transform.position, surfacePoints[8].transform.rotation);
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[5], surfacePoints[5].transform.position, surfacePoints[5].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[1], surfacePoints[1].transform.position, surfacePoints[1].transform.rotation);
                    Instantiate(surface[11], surfacePoints[11].transform.position, surfacePoints[11].transform.rotation);
                    Instantiate(surface[12], surfacePoints[12].transform.position, surfacePoints[12].transform.rotation);

                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(walking[1], walkingPoitns[1].transform.position, walkingPoitns[1].transform.rotation);
                    Instantiate(walking[11], walkingPoitns[11].transform.position, walkingPoitns[11].transform.rotation);
                    Instantiate(walking[10], walkingPoitns[10].transform.position, walkingPoitns[10].transform.rotation);
                
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);

                    break;

        }

        // The first call comes after 5 seconds, then one every 10 seconds, so ticks fall at 5, 15,
        // 25 seconds and so on. Nothing in this class cancels the repeat, so once a level's cap is
        // reached, each tick still reads the preference and searches by tag before stopping at the
        // cap check. The method is named by a string, so renaming SpawnScene without changing this
        // string stops all waves and the compiler gives no error.
        InvokeRepeating ("SpawnScene", 5f, 10f);
   }

  
    /// <summary>
    /// enemiesLeft holds the tagged-object count taken at the start of the current SpawnScene call.
    /// It is overwritten on every tick and read only within that call.
    /// </summary>
    private int enemiesLeft;
    /// <summary>
    /// level holds the level as read on the current tick. It is separate from levelNumber, which
    /// Start fills once.
    /// </summary>
    private int level;
    private int enemiesKilled;
    /// <summary>
    /// wavesSpawned counts the waves SpawnScene has already spawned. It starts at 0, rises by
    /// exactly one per spawning tick and is never reset in this class, so each level's cap is a
    /// total for the life of this component, not a number per cycle. level is re-read every tick
    /// while wavesSpawned is not reset, so a change to LevelCount during play applies the new
    /// level's cap to the waves already counted.
    /// </summary>
    private int wavesSpawned;

    /// <summary>
    /// Each call places at most one wave. It reads the level and the tagged count, and the block
    /// for that level spawns only when the count is under the level's threshold and wavesSpawned is
    /// under its cap. Because the method is public, other code can also call it, and such a call
    /// uses up a wave from the same cap as the timed ones. Thresholds are 8 for levels 1 to 5, 12
    /// for 6 to 10, 18 for 11 to 15 and 20 for 16 to 30.
    /// </summary>
    public void SpawnScene()
    {
        // For a level outside 1 to 30, no block below matches, so the call does nothing beyond
        // this read and the tag search.
        level = PlayerPrefs.GetInt("LevelCount");
        // FindGameObjectsWithTag returns only active objects tagged Finish. When there are none it
        // returns an empty array, giving 0, which is under every threshold. The count is taken
        // once, before any spawning, so instances created later in this call are not counted until
        // the next tick.
        enemiesLeft = GameObject.FindGameObjectsWithTag("Finish").Length;
        // The level blocks are separate ifs rather than else-if, but level is fixed for the call,
        // so at most one of them runs.
        if (level == 1)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            // With 7 tagged objects a wave spawns; with 8 it does not. A wave is not limited to
            // the room left under the threshold: if the four new instances carry the tag, 7 plus 4
            // gives 11 on the next tick.
            if (enemiesLeft < 8)
            {
                // Level 1 allows one wave for the life of this component. After it, every tick
                // stops here.
                if(wavesSpawned < 1)
                {
                    // The wave places one instance from each group. surface[3] and running[4] go
                    // to points the level 1 layout left empty, while walking[0] and monsters[1] go
                    // to points it already used.
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    // The count rises only after the last Instantiate, so a wave counts toward the
                    // cap only once every call in it has returned.
                    wavesSpawned = wavesSpawned+1;
                }
            }
        }
        // Level 2 allows two waves of four. If the count is under 8 on both the 5-second and
        // 15-second ticks, both waves are placed by 15 seconds. Otherwise they wait for later
        // ticks, which keep coming every 10 seconds.
        if (level == 2)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 8)
            {
                // wavesSpawned values 0 and 1 pass this check and 2 stops it, so level 2's waves
                // add at most 8 instances to the 8 from Start.
                if (wavesSpawned < 2)
                {
                    // surface[7] and walking[6] go to points the level 2 layout does not use, so
                    // each wave adds instances there rather than on top of that layout.
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(walking[6], walkingPoitns[6].transform.position, walkingPoitns[6].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
        // Level 3 allows three waves of four. The third wave comes no earlier than the tick at 25
        // seconds, and the level then has at most 8 + 12 = 20 instances placed.
        if (level == 3)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 8)
            {
                if (wavesSpawned < 3)
                {
                    // monsters[3] goes to a point the level 3 layout leaves empty. In no group
                    // does this wave share an index with that layout.
                    Instantiate(surface[2], surfacePoints[2].transform.position, surfacePoints[2].transform.rotation);
                    Instantiate(walking[3], walkingPoitns[3].transform.position, walkingPoitns[3].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
        // Level 4 allows four waves. Unlike the level 2 and 3 waves, this wave reuses two points
        // of its own layout, surface[0] and monsters[0].
        if (level == 4)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 8)
            {
                // A cap of 4 means at most 16 wave instances, 24 with the layout. The fourth wave
                // comes no earlier than the tick at 35 seconds.
                if (wavesSpawned < 4)
                {
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(walking[3], walkingPoitns[3].transform.position, walkingPoitns[3].transform.rotation);
                    // The level 9 and level 14 waves also place running[9], so runningPoints[9]
                    // has to be set for those levels as well.
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
        // Level 5 allows five waves of four, the largest cap among the levels with a threshold of
        // 8. The fifth wave comes no earlier than the tick at 45 seconds.
        if (level == 5)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 8)
            {
                // With the 8 instances from Start, level 5 can place 8 + 20 = 28 instances in all.
                if (wavesSpawned < 5)
                {
                    Instantiate(surface[10], surfacePoints[10].transform.position, surfacePoints[10].transform.rotation);
                    Instantiate(walking[6], walkingPoitns[6].transform.position, walkingPoitns[6].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
        // From level 6 the threshold rises to 12, matching the twelve-instance layout. Each wave
        // now places six instances, two of them surface and two monsters.
        if (level == 6)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            // Under 12 means at most 11 tagged objects. If 11 remain and six tagged instances are
            // added, the next tick counts 17 and no wave follows until the count drops back to 11.
            if (enemiesLeft < 12)
            {
                // Caps in this range run from 2 at level 6 to 6 at level 10, one more per level.
                // So level 6 allows fewer waves than level 5's five, though each wave is larger.
                if (wavesSpawned < 2)
                {
                    // This wave repeats the level 1 wave exactly (surface[3], walking[0],
                    // running[4], monsters[1]) and adds surface[6] and monsters[3].
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
        // The level 7 wave is the level 2 wave with surface[3] and monsters[1] added.
        if (level == 7)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft <  12)
            {
                // Three waves of six give at most 18 wave instances, for 12 + 18 = 30 in all.
                if (wavesSpawned < 3)
                {
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(walking[6], walkingPoitns[6].transform.position, walkingPoitns[6].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
        // The level 8 wave shares surface[2], walking[3] and running[8] with the level 3 wave and
        // adds surface[9] and two monsters entries.
        if (level == 8)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if ( enemiesLeft < 12)
            {
                // A cap of 4 waves of six gives up to 24 wave instances, 36 with the layout. The
                // fourth wave comes no earlier than 35 seconds.
                if (wavesSpawned < 4)
                {
                    Instantiate(surface[2], surfacePoints[2].transform.position, surfacePoints[2].transform.rotation);
                    Instantiate(surface[9], surfacePoints[9].transform.position, surfacePoints[9].transform.rotation);
                    Instantiate(walking[3], walkingPoitns[3].transform.position, walkingPoitns[3].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    // monsters and monstersPoints need a fifth entry (index 4) here, one more than
                    // Start ever uses. If it is missing, this call throws after the four instances
                    // above it already exist. wavesSpawned is then not advanced, so the same
                    // partial wave comes back on every tick while fewer than 12 tagged objects
                    // remain.
                    Instantiate(monsters[4], monstersPoints[4].transform.position, monstersPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // The level 9 wave is the level 4 wave (surface[0], walking[3], running[9], monsters[0])
        // with surface[10] and running[4] added.
        if (level == 9)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 12)
            {
                // Five waves of six give at most 30 wave instances, 42 with the layout. The fifth
                // comes no earlier than the tick at 45 seconds.
                if (wavesSpawned < 5)
                {
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[10], surfacePoints[10].transform.position, surfacePoints[10].transform.rotation);
                    Instantiate(walking[3], walkingPoitns[3].transform.position, walkingPoitns[3].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // The level 10 wave is the level 5 wave (surface[10], walking[6], running[5], monsters[3])
        // with surface[4] and running[0] added.
        if (level == 10)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 12)
            {
                // Six waves of six is the largest cap among the levels with a threshold of 12. The
                // sixth wave comes no earlier than the tick at 55 seconds.
                if (wavesSpawned < 6)
                {
                    Instantiate(surface[10], surfacePoints[10].transform.position, surfacePoints[10].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    Instantiate(walking[6], walkingPoitns[6].transform.position, walkingPoitns[6].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    // running[0] is placed only here and by the level 15 wave, so runningPoints[0]
                    // matters for those two levels only.
                    Instantiate(running[0], runningPoints[0].transform.position, runningPoints[0].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }


        // From here to level 15 the threshold is 18, equal to the layout size for these levels,
        // and each wave places eight instances.
        if (level == 11)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            // A wave needs 17 or fewer tagged objects. Starting from 17, eight tagged new
            // instances make 25 on the next tick, and no wave follows until the count is back to
            // 17.
            if (enemiesLeft < 18)
            {
                // A cap of 3 allows at most 24 wave instances, 42 with the layout.
                if (wavesSpawned < 3)
                {
                    // This wave is the level 6 wave plus running[5] and running[8]. Levels 16 to
                    // 30 use this same wave unchanged.
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // The level 12 wave is the level 7 wave plus running[4] and running[2].
        if (level == 12)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 18)
            {
                // Four waves of eight give 32 wave instances, 50 in all. The fourth comes no
                // earlier than 35 seconds.
                if (wavesSpawned < 4)
                {
                    Instantiate(surface[7], surfacePoints[7].transform.position, surfacePoints[7].transform.rotation);
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(walking[6], walkingPoitns[6].transform.position, walkingPoitns[6].transform.rotation);
                    Instantiate(running[11], runningPoints[11].transform.position, runningPoints[11].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[2], runningPoints[2].transform.position, runningPoints[2].transform.rotation);
                    Instantiate(monsters[2], monstersPoints[2].transform.position, monstersPoints[2].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }


        // The level 13 wave is the level 8 wave plus running[7] and running[3].
        if (level == 13)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 18)
            {
                // Five waves of eight give at most 40 wave instances, 58 with the layout. The
                // fifth comes no earlier than 45 seconds.
                if (wavesSpawned < 5)
                {
                    Instantiate(surface[2], surfacePoints[2].transform.position, surfacePoints[2].transform.rotation);
                    Instantiate(surface[9], surfacePoints[9].transform.position, surfacePoints[9].transform.rotation);
                    Instantiate(walking[3], walkingPoitns[3].transform.position, walkingPoitns[3].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(running[7], runningPoints[7].transform.position, runningPoints[7].transform.rotation);
                    Instantiate(running[3], runningPoints[3].transform.position, runningPoints[3].transform.rotation);
                    // As on level 8, this needs index 4 in monsters and monstersPoints. If it is
                    // missing, the six instances above are already placed when the call throws,
                    // wavesSpawned stays where it was, and that partial wave repeats on every tick
                    // while fewer than 18 tagged objects remain.
                    Instantiate(monsters[4], monstersPoints[4].transform.position, monstersPoints[4].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // The level 14 wave is the level 9 wave plus running[7] and monsters[1].
        if (level == 14)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 18)
            {
                // Six waves give 48 wave instances, 66 in all. The sixth comes no earlier than the
                // tick at 55 seconds.
                if (wavesSpawned < 6)
                {
                    Instantiate(surface[0], surfacePoints[0].transform.position, surfacePoints[0].transform.rotation);
                    Instantiate(surface[10], surfacePoints[10].transform.position, surfacePoints[10].transform.rotation);
                    Instantiate(walking[3], walkingPoitns[3].transform.position, walkingPoitns[3].transform.rotation);
                    Instantiate(running[9], runningPoints[9].transform.position, runningPoints[9].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[7], runningPoints[7].transform.position, runningPoints[7].transform.rotation);
                    Instantiate(monsters[0], monstersPoints[0].transform.position, monstersPoints[0].transform.rotation);

                    // monsters[1] lands on a point the level 14 layout already filled, as does
                    // surface[0] above.
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // The level 15 wave is the level 10 wave plus running[8] and monsters[1].
        if (level == 15)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 18)
            {
                // Seven waves is the highest cap among the levels with a threshold of 18. Each
                // pass through this check adds eight instances until wavesSpawned reaches 7.
                if (wavesSpawned < 7)
                {
                    Instantiate(surface[10], surfacePoints[10].transform.position, surfacePoints[10].transform.rotation);
                    Instantiate(surface[4], surfacePoints[4].transform.position, surfacePoints[4].transform.rotation);
                    Instantiate(walking[6], walkingPoitns[6].transform.position, walkingPoitns[6].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[0], runningPoints[0].transform.position, runningPoints[0].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // From level 16 to 30 the threshold is 20, again equal to the layout size, and every level
        // uses the same eight-instance wave as level 11. Only the cap changes, rising by one per
        // level from 8 here to 22 at level 30.
        if (level == 16)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            // Up to 19 tagged objects let a wave through. Nineteen plus eight tagged new instances
            // makes 27, so the next wave waits until the count falls by eight.
            if (enemiesLeft < 20)
            {
                // A cap of 8 gives 64 wave instances, 84 with the layout. The eighth wave comes no
                // earlier than the tick at 75 seconds.
                if (wavesSpawned < 8)
                {
                    // Seven of this wave's instances (surface[3], walking[0], running[4],
                    // running[5], running[8], monsters[1], monsters[3]) go to points the level 16
                    // to 30 layout already filled. surface[6] is the only point the wave adds.
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 9 allows up to 72 wave instances. The ninth wave comes no earlier than the tick
        // at 85 seconds.
        if (level == 17)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20 )
            {
                if (wavesSpawned < 9)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 10 allows up to 80 wave instances. The tenth comes no earlier than the tick at
        // 95 seconds.
        if (level == 18)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20 )
            {
                if (wavesSpawned < 10)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 11 allows up to 88 wave instances. The eleventh comes no earlier than 105
        // seconds.
        if (level == 19)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 11)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 12 allows up to 96 wave instances. The twelfth comes no earlier than 115
        // seconds.
        if (level == 20)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if ( enemiesLeft < 20)
            {
                if (wavesSpawned < 12)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 13 allows up to 104 wave instances. The thirteenth comes no earlier than 125
        // seconds.
        if (level == 21)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 13)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 14 allows up to 112 wave instances. The fourteenth comes no earlier than 135
        // seconds.
        if (level == 22)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 14)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 15 allows up to 120 wave instances. The fifteenth comes no earlier than 145
        // seconds.
        if (level == 23)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if ( enemiesLeft < 20)
            {
                if (wavesSpawned < 15)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 16 allows up to 128 wave instances. The sixteenth comes no earlier than 155
        // seconds.
        if (level == 24)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if ( enemiesLeft < 20)
            {
                if (wavesSpawned < 16)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 17 allows up to 136 wave instances. The seventeenth comes no earlier than 165
        // seconds.
        if (level == 25)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 17)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 18 allows up to 144 wave instances. The eighteenth comes no earlier than 175
        // seconds.
        if (level == 26)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 18)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 19 allows up to 152 wave instances. The nineteenth comes no earlier than 185
        // seconds.
        if (level == 27)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 19)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // A cap of 20 allows up to 160 wave instances. The twentieth comes no earlier than 195
        // seconds.
        if (level == 28)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 20)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }


        // A cap of 21 allows up to 168 wave instances. The twenty-first comes no earlier than 205
        // seconds.
        if (level == 29)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                if (wavesSpawned < 21)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }

        // Level 30 is the last level with a block. Its cap of 22 allows up to 176 wave instances,
        // and the last wave comes no earlier than the tick at 215 seconds.
        if (level == 30)
        {
            enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
            if (enemiesLeft < 20)
            {
                // 22 is the largest cap in this class. After the twenty-second wave, each tick on
                // this level still counts tagged objects and then stops at this check.
                if (wavesSpawned < 22)
                {
                    Instantiate(surface[3], surfacePoints[3].transform.position, surfacePoints[3].transform.rotation);
                    Instantiate(surface[6], surfacePoints[6].transform.position, surfacePoints[6].transform.rotation);
                    Instantiate(walking[0], walkingPoitns[0].transform.position, walkingPoitns[0].transform.rotation);
                    Instantiate(running[4], runningPoints[4].transform.position, runningPoints[4].transform.rotation);
                    Instantiate(running[5], runningPoints[5].transform.position, runningPoints[5].transform.rotation);
                    Instantiate(running[8], runningPoints[8].transform.position, runningPoints[8].transform.rotation);
                    Instantiate(monsters[1], monstersPoints[1].transform.position, monstersPoints[1].transform.rotation);
                    Instantiate(monsters[3], monstersPoints[3].transform.position, monstersPoints[3].transform.rotation);
                    wavesSpawned = wavesSpawned + 1;
                }
            }
        }
    }
}
