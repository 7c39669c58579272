/// <summary>
/// Page-dot event component on the win screen that holds its page_dot_on_ child.
/// </summary>
public class QnItemPageButton : QnEvent {
    public QnElement onButton;
}
