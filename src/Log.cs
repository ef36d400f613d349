using UnityEngine;

/// <summary>
/// On-screen log viewer that shows every Unity log message.
/// </summary>
public class Log : MonoBehaviour
{
    string logText;

    void OnGUI()
    {
        GUI.color = Color.white;
        // The leading blank lines push the text below the Clear Log button.
        GUILayout.Label("\n\n" + logText);

        if (GUI.Button(new Rect(10f, 10f, 100f, 30f), "CLear Log"))
        {
            logText = string.Empty;
        }
    }

    void Awake()
    {
        // The handler is removed in OnDestroy; the log keeps growing until it is cleared, which
        // slows OnGUI.
        Application.logMessageReceived += Application_logMessageReceived;
    }

    void OnDestroy()
    {
        Application.logMessageReceived -= Application_logMessageReceived;
    }

    void Application_logMessageReceived(string condition, string stackTrace, LogType type)
    {
        // Each entry holds the message, stack trace and log type.
        logText += "\n\t" + string.Format("{0}, {1}, {2}", condition, stackTrace, type);
    }
}
