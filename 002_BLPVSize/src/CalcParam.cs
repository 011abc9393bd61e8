namespace BLPVSize
{
    /// <summary>
    /// One calculated figure of the plant layout with its state (Normal, ValueAlarm, ValueFault)
    /// and the text that tells which limit it was checked against.
    /// </summary>
    public class CalcParam<T>
    {
        public CalcParam(T resultValue, ResultParmState resultParmState, string notifyInfo)
        {
            ResultValue = resultValue;
            ResultParmState = resultParmState;
            NotifyInfo = notifyInfo;
        }

        public T ResultValue { get; set; }
        public ResultParmState ResultParmState { get; set; }
        public string NotifyInfo { get; set; }
    }
}
