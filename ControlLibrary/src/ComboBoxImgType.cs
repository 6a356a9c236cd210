namespace ControlLibrary
{
    /// <summary>
    /// 下拉框皮肤图片的状态。
    /// </summary>
    public enum ComboBoxImgType
    {
        Normal,
        Focus,
        DropDown,
        Disable,
        ItemHot
    }
}
