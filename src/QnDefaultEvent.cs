/// <summary>
/// Concrete QnEvent that adds nothing to the base behavior.
/// </summary>
public class QnDefaultEvent : QnEvent 
{
	
}
