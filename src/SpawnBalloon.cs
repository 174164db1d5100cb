/*
 * Spawns one balloon below the screen at most every 0.8 seconds while the live count stays under
 * MaxBalloons; Poptracker lowers currentBalloon on a pop, freeing a slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpawnBalloon : MonoBehaviour
{
    private float timetospawn = 0.8f;
    private bool canSpawn = true;

    public GameObject TestBalloon;

    public int MaxBalloons;
    public int currentBalloon;

    void Update()
    {
        if (canSpawn && currentBalloon < MaxBalloons)
        {
            StartCoroutine(SpawnNow());                                                // StartCoroutine called
        }
    }

    IEnumerator SpawnNow()
    {
        // Cleared before the wait so Update starts no second coroutine during the delay, and the
        // count is raised at once to reserve the slot.
        canSpawn = false;
        currentBalloon ++;

        Vector2 spawnPoint = new Vector2(Random.Range(-8f, 8f), -6.7f);               // Spawn point across the width of the camera, below its bottom edge.
        Instantiate(TestBalloon, spawnPoint, Quaternion.identity);

        yield return new WaitForSeconds (timetospawn);

        canSpawn = true;
    }
}
