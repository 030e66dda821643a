namespace PlistCS
{	
	/// <summary>
	/// plistType describes the plist format to be used.
	/// </summary>
	public enum plistType
	{
		/// <summary>
		/// Auto is ordinal zero, so it is the enum's default value.
		/// </summary>
		Auto,
		Binary,
		Xml
	}
}
