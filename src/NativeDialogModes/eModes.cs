/*
 * Enumerates two modes, WEBVIEW_DIALOG_MODE and FAST_APP_SWITCH_SHARE_DIALOG, with implicit values
 * zero and one.
 */
namespace NativeDialogModes
{
    public enum eModes
    {
        WEBVIEW_DIALOG_MODE,
        FAST_APP_SWITCH_SHARE_DIALOG
    }
}
