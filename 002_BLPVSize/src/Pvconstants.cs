namespace BLPVSize
{
    /// <summary>
    /// enum ResultParmState
    /// </summary>
    public enum ResultParmState
    {
        Normal,
        ValueAlarm,
        ValueFault
    }

    /// <summary>
    /// enum MOUNT
    /// </summary>
    enum MOUNT
    {
        Fixed = 1,
        SingleAxis = 2,
        DoubleAxis = 3
    }

    /// <summary>
    /// enum TFOSELECTION
    /// </summary>
    enum TFOSELECTION
    {
        TransformerLess = 0,
        TransformerMV = 1,
        TransformerLVMV = 2
    }
}
