/// <summary>
/// Declares no members of its own, so it offers only the implicit public parameterless constructor
/// and the members inherited from object.
/// </summary>
public class ProtocolCodecFactory
{
}
