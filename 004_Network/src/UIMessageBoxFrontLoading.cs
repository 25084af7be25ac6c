// The message box drawn above the loading screen.
public class UIMessageBoxFrontLoading : UIMessageBox
{
}
