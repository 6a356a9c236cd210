namespace HostLoaderLibrary
{
    /// <summary>
    /// 主窗体各菜单命令的使用次数统计（由memuCommand累加，随UserRecord一起上传）
    /// </summary>
    public class UserDataReport
    {
        // 操作 > 对齐
        public static int MainForm_Control_Align_Left;
        public static int MainForm_Control_Align_Middle;
        public static int MainForm_Control_Align_Right;
        public static int MainForm_Control_Align_Top;
        public static int MainForm_Control_Align_Center;
        public static int MainForm_Control_Align_Bottom;
        // 操作 > 使大小相同
        public static int MainForm_Control_FixSize_Width;
        public static int MainForm_Control_FixSize_Height;
        public static int MainForm_Control_FixSize_Both;
        public static int MainForm_Control_FixSize_ToGrid;
        // 操作 > 水平间距
        public static int MainForm_Control_FixHSpace_Same;
        public static int MainForm_Control_FixHSpace_Add;
        public static int MainForm_Control_FixHSpace_Dec;
        public static int MainForm_Control_FixHSpace_Remove;
        // 操作 > 垂直间距
        public static int MainForm_Control_FixVSpace_Same;
        public static int MainForm_Control_FixVSpace_Add;
        public static int MainForm_Control_FixVSpace_Dec;
        public static int MainForm_Control_FixVSpace_Remove;
        // 操作 > 在窗体中居中
        public static int MainForm_Control_FormHCenter;
        public static int MainForm_Control_FormVCenter;
        // 操作 > 顺序
        public static int MainForm_Control_Turns_Top;
        public static int MainForm_Control_Turns_Bottom;
        // 文件 > 撤消/恢复
        public static int MainForm_File_Undo;
        public static int MainForm_File_Redo;
    }
}
