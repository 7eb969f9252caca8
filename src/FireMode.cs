/// <summary>
/// A firing mode with the two values semi and auto.
/// </summary>
public enum FireMode { semi, auto }
