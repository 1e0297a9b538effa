/// <summary>
/// Stand-in for the script engine that would run the entries of the embedded script resource.
/// Neither that engine nor that resource is part of this source.
/// </summary>
internal sealed class Engine
{
}
