namespace ControlLibrary
{
    /// <summary>
    /// 复选框皮肤图片的状态。
    /// </summary>
    public enum CheckBoxStatus
    {
        UncheckedNmlStatus,
        UncheckedHotStatus,
        UncheckedDisableStatus,
        MixNmlStatus,
        MixHotStatus,
        MixDisableStatus,
        CheckedNmlStatus,
        CheckedHotStatus,
        CheckedDisableStatus
    }
}
