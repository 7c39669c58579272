public class QnCharacterDialogue : QnElement {
    public QnElement dialogueText;

    string _dialogueId;
    int _line;

    public void StartDialogue(string dialogueId, bool instant, bool firstMeeting, int pose, bool modal) {
        _dialogueId = dialogueId;
        _line = 0;
        Show();
        ShowNextLine();
    }

    void OnCharacterDialoguePointerUp() {
        ShowNextLine();
    }

    /// <summary>
    /// Lines are the keys id_01, id_02, ... up to the first one missing from the table.
    /// </summary>
    void ShowNextLine() {
        _line++;
        string key = _dialogueId + "_" + _line.ToString("D2");
        string text = GetLocalText(key);
        if (text != key) {
            dialogueText.SetText(text);
            return;
        }
        Hide();
        Game.CurrentScene.SendMessage("On" + QnUtil.CamelCase(_dialogueId) + "End");
    }
}
