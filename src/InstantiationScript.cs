/*
 * Spawns fixed rows of coin prefabs along the track as a car moves forward in x. Every frame,
 * Update reads the car's x and tests it against twenty-five trigger windows, each one unit wide,
 * in ascending order. A window fires only while the car is strictly inside it and the shared
 * static counter total is below that window's number. Firing sets total to that number and clones
 * five coin prefabs, or ten for three of the windows, at hard-coded world positions ahead of the
 * trigger. Because total only rises here, a window whose number is already at or below total stays
 * dead unless total is lowered.
 */
using UnityEngine;

/// <summary>
/// Places each coin group once, when the car first crosses its trigger point. The groups are stored
/// by position and by the number of the last group that spawned.
/// </summary>
public class InstantiationScript : MonoBehaviour
{

    /// <summary>
    /// The car whose x is compared against every trigger window each frame. Update reads
    /// Car.transform with no null check, so this must be assigned before the first frame. Only x is
    /// read, so the car's height has no effect on spawning.
    /// </summary>
    public GameObject Car;

    /// <summary>
    /// Coin prefabs, one per denomination. Each row clones all five in this order, left to right at
    /// x steps of 2 units, so within each row of five the 5 coin sits at the lowest x and the 100
    /// coin at the highest. The clones returned by Instantiate are not kept anywhere in this class.
    /// </summary>
    public GameObject Coin5;
    public GameObject Coin10;
    public GameObject Coin25;
    public GameObject Coin50;
    public GameObject Coin100;

    public static int VarFuel;
    /// <summary>
    /// The number of the last group spawned. Group n checks total &lt; n and sets it to n, so the
    /// next group becomes armed, even when the car passed a window unseen. It is static, so every
    /// instance shares it and it keeps its value across scene loads. Nothing in this class resets it.
    /// </summary>
    public static int total = 0;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Group 1 nests its bounds the other way round from the rest, with the upper bound outside
        // and the lower bound inside. The effect is the same open window, 34 < x < 35. If the car
        // starts the scene inside it, the group spawns on the very first frame.
        if (Car.transform.position.x < 35)
        {
            if (Car.transform.position.x > 34 && total < 1)
            {
                // An increment rather than an assignment. Starting from total 0 it yields 1, the
                // value the other groups would assign. If total held any other value below 1, it
                // would rise by only one.
                total++;
                // Euler(0, 180, 0) turns each clone half a turn about the y axis, and every coin
                // in this file uses that rotation and z 0. This row spans x 46 to 54 at height
                // 103, 12 to 20 units past the window.
                Instantiate(Coin5, new Vector3(46f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(48f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(50f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(52f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(54f, 103f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        // From here on each check has the form T < x < T + 1, with the threshold T tested first.
        // The twenty-five windows do not overlap, so one frame can match at most one group.
        if (Car.transform.position.x > 90)
        {
            // Worked case: one frame sees x = 89.5 and the next sees x = 91.2. Neither lies
            // strictly inside 90 to 91, so this group is passed over and total stays 1. When the
            // car later reaches 269.4, group 3 sets total to 3, after which total < 2 is false and
            // this group can never appear. Exact values such as x = 90.0 also miss, because both
            // bounds are strict.
            if (Car.transform.position.x < 91 && total < 2)
            {
                // With two instances sharing the static total, whichever Update first sees its car
                // in this window spawns the group. The other then finds total already at 2 and
                // does nothing.
                total = 2;
                // Row at x 118 to 126, height 103, which is 28 to 36 units beyond the 90 trigger.
                Instantiate(Coin5, new Vector3(118f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(120f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(122f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(124f, 103f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(126f, 103f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 269)
        {
            if (Car.transform.position.x < 270 && total < 3)
            {
                total = 3;
                // Placed 76 units past the 269 trigger at height 97, lower than the first two rows
                // at 103.
                Instantiate(Coin5, new Vector3(345f, 97f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(347f, 97f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(349f, 97f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(351f, 97f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(353f, 97f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 960)
        {
            if (Car.transform.position.x < 961 && total < 4)
            {
                total = 4;
                // Coins at 1013 to 1021, height 99, 53 units past the 960 trigger.
                Instantiate(Coin5, new Vector3(1013f, 99f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(1015f, 99f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(1017f, 99f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(1019f, 99f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(1021f, 99f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        // Window 1229 < x < 1230. The row comes only 19 units ahead, at 1248 to 1256, height 112.
        if (Car.transform.position.x > 1229)
        {
            if (Car.transform.position.x < 1230 && total < 5)
            {
                total = 5;
                Instantiate(Coin5, new Vector3(1248f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(1250f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(1252f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(1254f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(1256f, 112f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 1500)
        {
            if (Car.transform.position.x < 1501 && total < 6)
            {
                total = 6;
                // A lead of 122 units, from the 1500 trigger to the row at 1622 to 1630, height
                // 122.
                Instantiate(Coin5, new Vector3(1622f, 122f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(1624f, 122f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(1626f, 122f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(1628f, 122f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(1630f, 122f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 1700)
        {
            if (Car.transform.position.x < 1701 && total < 7)
            {
                total = 7;
                // This trigger spawns two groups at once: 1806 to 1814 at height 113, then 1838 to
                // 1846 at height 124. Both count as group 7.
                Instantiate(Coin5, new Vector3(1806f, 113f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(1808f, 113f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(1810f, 113f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(1812f, 113f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(1814f, 113f, 0), Quaternion.Euler(0, 180, 0));

                // The second row of this trigger starts 24 units after the first ends (1814 to
                // 1838) and sits 11 units higher.
                Instantiate(Coin5, new Vector3(1838f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(1840f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(1842f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(1844f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(1846f, 124f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        // Window 1980 < x < 1981. The row at 2017 to 2025, height 119, sits 37 units ahead.
        if (Car.transform.position.x > 1980)
        {
            if (Car.transform.position.x < 1981 && total < 8)
            {
                total = 8;
                Instantiate(Coin5, new Vector3(2017f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(2019f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(2021f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(2023f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(2025f, 119f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        // A lead of 80 units, 2600 to 2680. Groups 11, 13 and 14 use the same 80-unit lead from
        // their own triggers.
        if (Car.transform.position.x > 2600)
        {
            if (Car.transform.position.x < 2601 && total < 9)
            {
                total = 9;
                Instantiate(Coin5, new Vector3(2680f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(2682f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(2684f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(2686f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(2688f, 124f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        // Row at 2910 to 2918, height 133, only 30 units past the 2880 trigger.
        if (Car.transform.position.x > 2880)
        {
            if (Car.transform.position.x < 2881 && total < 10)
            {
                total = 10;
                Instantiate(Coin5, new Vector3(2910f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(2912f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(2914f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(2916f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(2918f, 133f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 3200)
        {
            if (Car.transform.position.x < 3201 && total < 11)
            {
                total = 11;
                // Row at 3280 to 3288, height 136, the same height as the final group at 6760.
                Instantiate(Coin5, new Vector3(3280f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(3282f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(3284f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(3286f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(3288f, 136f, 0), Quaternion.Euler(0, 180, 0));
            }

        }

        if (Car.transform.position.x > 3600)
        {
            if (Car.transform.position.x < 3601 && total < 12)
            {
                total = 12;
                // The row lies 38 units past the 3600 trigger, at 3638 to 3646, and drops back
                // down to height 110.
                Instantiate(Coin5, new Vector3(3638f, 110f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(3640f, 110f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(3642f, 110f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(3644f, 110f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(3646f, 110f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 4000)
        {
            if (Car.transform.position.x < 4001 && total < 13)
            {
                total = 13;
                Instantiate(Coin5, new Vector3(4080f, 101f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(4082f, 101f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(4084f, 101f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(4086f, 101f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(4088f, 101f, 0), Quaternion.Euler(0, 180, 0));
            }
        }


        if (Car.transform.position.x > 4300)
        {
            if (Car.transform.position.x < 4301 && total < 14)
            {
                total = 14;
                // Height 93 makes this the lowest row outside group 22, which sits at 70 to 72.
                Instantiate(Coin5, new Vector3(4380f, 93f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(4382f, 93f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(4384f, 93f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(4386f, 93f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(4388f, 93f, 0), Quaternion.Euler(0, 180, 0));
            }

        }

        if (Car.transform.position.x > 4500)
        {
            if (Car.transform.position.x < 4501 && total < 15)
            {
                total = 15;
                // Window 4500 < x < 4501. This group and the next both lead by 50 units, at
                // heights 100 and 112, as do groups 21 and 22.
                Instantiate(Coin5, new Vector3(4550f, 100f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(4552f, 100f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(4554f, 100f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(4556f, 100f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(4558f, 100f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 4700)
        {
            if (Car.transform.position.x < 4701 && total < 16)
            {
                total = 16;
                Instantiate(Coin5, new Vector3(4750f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(4752f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(4754f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(4756f, 112f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(4758f, 112f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 4900)
        {
            if (Car.transform.position.x < 4901 && total < 17)
            {
                total = 17;
                // Row at 4946 to 4954, height 111, 46 units ahead.
                Instantiate(Coin5, new Vector3(4946f, 111f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(4948f, 111f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(4950f, 111f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(4952f, 111f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(4954f, 111f, 0), Quaternion.Euler(0, 180, 0));
            }
        }


        if (Car.transform.position.x > 5100)
        {
            if (Car.transform.position.x < 5101 && total < 18)
            {
                total = 18;
                // Groups 18 and 19 share height 124 and lie 24 and 40 units past their triggers at
                // 5100 and 5300.
                Instantiate(Coin5, new Vector3(5124f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(5126f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(5128f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(5130f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(5132f, 124f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 5300)
        {
            if (Car.transform.position.x < 5301 && total < 19)
            {
                total = 19;
                Instantiate(Coin5, new Vector3(5340f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(5342f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(5344f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(5346f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(5348f, 124f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 5500)
        {
            if (Car.transform.position.x < 5501 && total < 20)
            {
                total = 20;
                // Only 20 units of lead, from 5500 to 5520, at height 119.
                Instantiate(Coin5, new Vector3(5520f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(5522f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(5524f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(5526f, 119f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(5528f, 119f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        // Threshold 5650 breaks the 200-unit step that triggers otherwise follow from 4300 to
        // 6500. Its neighbours are 5500 and 5900, 150 and 250 units away.
        if (Car.transform.position.x > 5650)
        {
            if (Car.transform.position.x < 5651 && total < 21)
            {
                total = 21;
                Instantiate(Coin5, new Vector3(5700f, 108f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(5702f, 108f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(5704f, 108f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(5706f, 108f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(5708f, 108f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 5900)
        {
            if (Car.transform.position.x < 5901 && total < 22)
            {
                total = 22;
                // Heights here step down as x rises: 72, 72, 71, 70, 70. This row slopes by two
                // units across its 8-unit span instead of lying level like every other row.
                Instantiate(Coin5, new Vector3(5950f, 72f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(5952f, 72f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(5954f, 71f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(5956f, 70f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(5958f, 70f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 6100)
        {
            if (Car.transform.position.x < 6101 && total < 23)
            {
                total = 23;
                // Ten coins in one continuous row, 6154 to 6172 at height 124. The five values
                // repeat twice, and total still becomes 23.
                Instantiate(Coin5, new Vector3(6154f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(6156f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(6158f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(6160f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(6162f, 124f, 0), Quaternion.Euler(0, 180, 0));
                // The second pass of the five prefabs continues the row with no gap, 2 units after
                // the coin at 6162.
                Instantiate(Coin5, new Vector3(6164f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(6166f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(6168f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(6170f, 124f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(6172f, 124f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 6300)
        {
            if (Car.transform.position.x < 6301 && total < 24)
            {
                total = 24;
                Instantiate(Coin5, new Vector3(6388f, 132f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(6390f, 132f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(6392f, 132f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(6394f, 132f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(6396f, 132f, 0), Quaternion.Euler(0, 180, 0));
                // The second row of this trigger begins 14 units after the first ends at 6396 and
                // sits one unit higher, at 133.
                Instantiate(Coin5, new Vector3(6410f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin10, new Vector3(6412f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(6414f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(6416f, 133f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(6418f, 133f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

        if (Car.transform.position.x > 6500)
        {
            if (Car.transform.position.x < 6501 && total < 25)
            {
                total = 25;
                // The last group, with the longest lead: the trigger at 6500 places the coins 260
                // to 268 units ahead. After it, total is 25.
                Instantiate(Coin5, new Vector3(6760f, 136f, 0), Quaternion.Euler(0, 180, 0));
                // Coins continue at 2-unit steps to 6768. Every guard in Update requires total
                // below a number no larger than 25, so once total is 25 no group can spawn again
                // while it stays there.
                Instantiate(Coin10, new Vector3(6762f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin25, new Vector3(6764f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin50, new Vector3(6766f, 136f, 0), Quaternion.Euler(0, 180, 0));
                Instantiate(Coin100, new Vector3(6768f, 136f, 0), Quaternion.Euler(0, 180, 0));
            }
        }

    }

}
