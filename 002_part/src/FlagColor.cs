// Team colour of an attractorFlag: Red and Blue flags move only agents with that
// tag, Green moves every agent.
public enum FlagColor
{
    Green,
    Red,
    Blue
}
