namespace ControlLibrary
{
    /// <summary>
    /// Mouse messages a WH_MOUSE hook receives in wParam.
    /// </summary>
    public enum MouseMessages
    {
        WM_NCLBUTTONDOWN = 0x00A1,
        WM_MOUSEMOVE = 0x0200,
        WM_LBUTTONDOWN = 0x0201,
        WM_LBUTTONUP = 0x0202,
        WM_LBUTTONDBLCLK = 0x0203,
        WM_RBUTTONUP = 0x0205
    }
}
