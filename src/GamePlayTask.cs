using System;
using UnityEngine;

/// <summary>
/// The task of the current level: kill so many zombies in so many seconds.
/// </summary>
public static class GamePlayTask {
    public static int zombiesToKill;
    public static int killedZombies;
    public static int timeForKill;
    public static bool isTaskDone;
    public static bool isTaskFailed;
    private static float startTime;

    // A new game: the first level
    public static void Init() {
        // Zeroed so NextLevel gives the first level 10 zombies and 60 seconds.
        zombiesToKill = timeForKill = 0;
        NextLevel();
    }

    // Each level asks 10 zombies and 60 seconds more; the game runs again
    public static void NextLevel() {
        zombiesToKill += 10;
        timeForKill += 60;
        killedZombies = 0;
        isTaskDone = isTaskFailed = false;
        startTime = Time.time;
        Time.timeScale = 1;
    }

    // Game time since the task began; marks the task done or failed
    public static TimeSpan checkCurrentTaskTime() {
        TimeSpan t = TimeSpan.FromSeconds(Time.time - startTime);
        isTaskDone = killedZombies >= zombiesToKill;
        // Done wins over a timeout; failed stays set until NextLevel, even once the kills reach
        // the target.
        if (!isTaskDone && t.TotalSeconds >= timeForKill) {
            isTaskFailed = true;
        }
        return t;
    }
}
