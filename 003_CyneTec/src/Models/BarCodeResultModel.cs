namespace CyneTec.Models
{
    /// <summary>
    /// 構造体
    /// バーコード構造体
    /// </summary>
    public class BarCodeResultModel
    {
        /// <summary>
        /// 車台番号/船体番号
        /// </summary>
        public string VinHin { get; set; }

        /// <summary>
        /// 刻印方式
        /// </summary>
        public string StampingStyle { get; set; }

        /// <summary>
        /// 号機
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 型式指定番号
        /// </summary>
        public string EgNo { get; set; }

        /// <summary>
        /// 機種コード
        /// </summary>
        public string MdlCd { get; set; }

        /// <summary>
        /// 地域コード
        /// </summary>
        public string GlobalProdCd { get; set; }

        /// <summary>
        /// 年月
        /// </summary>
        public string AssemblyYm { get; set; }
    }
}
