/// <summary>
/// An enum without members; the callers shown pass only empty arrays of it.
/// </summary>
public enum BorderType
{
}
