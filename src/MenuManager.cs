using System;
using UnityEngine;

/// <summary>
/// Main menu manager: shows the current task and timer, the task result panels, and processes button presses.
/// Класс отвечает за отображение меню и обработку нажатия кнопок
/// </summary>
public class MenuManager : MonoBehaviour {
    private UILabel[] labels;
    private UILabel currentTaskLabel;
    private UIPanel[] panels;
    public GameObject taskDonePanel;
    public GameObject taskFailedPanel;
    public GameObject timeLabel;
    private TimeSpan t;
    private void Start() {
        // Init runs before the first Update reads GamePlayTask.
        GamePlayTask.Init();
        labels = (UILabel[])FindObjectsOfType(typeof(UILabel));
        int i = 0;
        // Takes the first UILabel named CurrentTaskLabel. If the scene has none, the field stays
        // null.
        while (i < labels.Length && !labels[i].name.Equals("CurrentTaskLabel")) {
            i++;
        }
        if (i < labels.Length && labels[i].name.Equals("CurrentTaskLabel")) {
            currentTaskLabel = labels[i];
        }
    }

    // Обработка нажатия кнопок
    private void Update() {
        DrawGUI();
        if (Input.GetKeyDown(KeyCode.Escape)) {
            Application.LoadLevel("Level");
        }
        // Only the keypad Enter key triggers this, not the main Return key.
        if (Input.GetKeyDown(KeyCode.KeypadEnter))
            ProcessNextLevelButton();
        if (Input.GetKeyDown(KeyCode.Backspace))
            ProcessNewGameButton();
    }

    // рисование объектов меню
    private void DrawGUI() {
        t = GamePlayTask.checkCurrentTaskTime();
        // Only the minutes and seconds parts are shown. For example, timeForKill 90 with 75 s
        // elapsed gives "0m 15s ".
        TimeSpan remainingTime = TimeSpan.FromSeconds(GamePlayTask.timeForKill) - t;
        timeLabel.GetComponent<UILabel>().text = String.Concat(remainingTime.Minutes, "m ", remainingTime.Seconds, "s ");
        DrawTask();
        // Failure wins over success: when both flags are set, only the failed panel opens.
        if (GamePlayTask.isTaskDone && !GamePlayTask.isTaskFailed) {
            PauseGame();
            DrawTaskDone();
        }
        if (GamePlayTask.isTaskFailed) {
            PauseGame();
            DrawTaskFailed();
        }
    }

    // Нарисовать задание на текущем уровне
    private void DrawTask() {
        currentTaskLabel.text = "Killed " + GamePlayTask.killedZombies + "/" + GamePlayTask.zombiesToKill + " zombies";
    }
    // Нарисовать сообщение об удачном прохождении уровня
    private void DrawTaskDone() {
        taskDonePanel.SetActive(true);
    }
    // Нарисовать сообщение об неудачном прохождении уровня
    private void DrawTaskFailed() {
        taskFailedPanel.SetActive(true);
    }

    //---------------------------------
    //      Обработчики кнопок
    //---------------------------------
    public void ProcessNextLevelButton() {
        taskDonePanel.SetActive(false);
        GamePlayTask.NextLevel();
    }

    public void ProcessNewGameButton() {
        taskFailedPanel.SetActive(false);
        GamePlayTask.Init();
        Application.LoadLevel("Level");
    }

    /// <summary>
    /// Pause the game
    /// </summary>
    public void PauseGame() {
        // Scaled time stops, but Update and key handling keep running, so the buttons still
        // respond.
        Time.timeScale = 0;
    }
}
