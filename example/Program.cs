// Does Unity's part: builds the scene "Level", calls Start, then Update once a frame.
using System;
using System.Reflection;
using UnityEngine;

public static class Program {
    private static MenuManager menu;
    private static UILabel taskLabel;

    // One frame, then one frame for each line read
    public static void Main() {
        Console.WriteLine(Frame(""));
        string line;
        while ((line = Console.ReadLine()) != null) {
            Console.WriteLine(Frame(line));
        }
    }

    // A frame: seconds passing, a key down or a zombie killed
    public static string Frame(string line) {
        // An empty scene means Application.LoadLevel cleared it, so the level is rebuilt and Start
        // runs again, with every field set first as on first load.
        if (MenuManager.FindObjectsOfType(typeof(MenuManager)).Length == 0) {
            taskLabel = new GameObject("CurrentTaskLabel").AddComponent<UILabel>();
            menu = new GameObject("Menu").AddComponent<MenuManager>();
            menu.timeLabel = new GameObject("TimeLabel");
            menu.timeLabel.AddComponent<UILabel>();
            menu.taskDonePanel = new GameObject("TaskDonePanel");
            menu.taskDonePanel.SetActive(false);
            menu.taskFailedPanel = new GameObject("TaskFailedPanel");
            menu.taskFailedPanel.SetActive(false);
            Call("Start");
        }
        // Cleared each frame so a key is down for one frame only.
        Input.keysDown.Clear();
        // Numbers are tried first, so "1" is taken as seconds, never as a KeyCode.
        if (float.TryParse(line, out float seconds)) {
            // Scaled so no game time passes while timeScale is 0; "15" at scale 1 adds 15 seconds.
            Time.time += seconds * Time.timeScale;
        } else if (Enum.TryParse(line, out KeyCode key)) {
            Input.keysDown.Add(key);
        } else if (line == "kill") {
            GamePlayTask.killedZombies++;
        }
        Call("Update");
        return taskLabel.text + " | " + menu.timeLabel.GetComponent<UILabel>().text
            + (menu.taskDonePanel.activeSelf ? "| Task done" : "")
            + (menu.taskFailedPanel.activeSelf ? "| Task failed" : "");
    }

    // Start and Update are private: Unity calls them by name
    private static void Call(string method) {
        // A method not found gives null here, and Invoke then throws.
        typeof(MenuManager).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
    }
}
