namespace UnityEditor.XCodeEditor
{
    /// <summary>
    /// Values follow member order, ABSOLUTE 0 to SOURCE_ROOT 5; append new members to keep them.
    /// </summary>
    public enum TreeEnum
    {
        // These may seem backwards, but that's how Xcode sees it.
        ABSOLUTE,               // Use FullPath (what is this? more refined relativity?)
        GROUP,                  // Use just lastPathComponent (what is this? "group" relative?)
        BUILT_PRODUCTS_DIR,     // Relative to built Products folder.
        DEVELOPER_DIR,          // Relative to Developer folder.
        SDKROOT,                // Relative to the root of the SDK being used. (e.g. iphoneos4.3)
		SOURCE_ROOT,			// Relative to right beside Xproj file
    }
}
