namespace CyneTec.Helpers.LocalData
{
    /// <summary>
    /// What the owner keeps on the device for one motorcycle, by its VIN.
    /// </summary>
    public class MotocycleLocalData
    {
        private readonly string _vinCode;

        private MotocycleLocalData(string vinCode)
        {
            _vinCode = vinCode;
        }

        public static MotocycleLocalData Of(string vinCode) => new MotocycleLocalData(vinCode);

        public string NickName
        {
            get => Preferences.Default.Get<string>($"{_vinCode}.NickName", null);
            set => Preferences.Default.Set($"{_vinCode}.NickName", value);
        }
    }
}
