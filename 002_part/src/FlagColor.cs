// Team colour of an attractorFlag (Engineer.2.cs): Red and Blue flags move only agents with that
// tag, Green moves every agent.
public enum FlagColor
{
    Green,
    Red,
    Blue
}
