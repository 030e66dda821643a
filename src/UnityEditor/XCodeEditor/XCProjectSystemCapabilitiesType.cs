/*
 * Lists three Xcode project capabilities: Apple Pay, push notifications and iCloud.
 */
namespace UnityEditor.XCodeEditor
{
    public enum XCProjectSystemCapabilitiesType {
        XCProjectSystemCapabilitiesTypeApplePay,
        XCProjectSystemCapabilitiesTypeApplePush,
        XCProjectSystemCapabilitiesTypeAppleiCloud,
    }
}
