/// <summary>
/// Plain data bundle of a title, description, link name, button type and event delegate.
/// </summary>
public class FailContens
{
    public string title;
    public string desc;
    public string linkName;
    public ButtonType btnType;
    public EventDelegate delgateEvent;
}
