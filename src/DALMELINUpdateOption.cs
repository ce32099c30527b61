namespace DALMELIN.QR
{
    using System.Management;
    using System.Reflection;

    /// <summary>
    /// 更新选项
    /// </summary>
    public static class DALMELINUpdateOption
    {
        /// <summary>
        /// 当前运行的版本号，如 "1.0"
        /// </summary>
        public static string UpdatePlugVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
        /// <summary>
        /// 为空时广告图片取自 dalmelinUpdate.adPicUrl
        /// </summary>
        public static string AdPicUrl = "";
    }

    /// <summary>
    /// 硬件信息
    /// </summary>
    public static class HardwareInfo
    {
        /// <summary>
        /// Returns the ProcessorId of the first processor WMI lists, or null when the query yields
        /// no rows.
        /// </summary>
        public static string GetCpuId()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor");
            foreach (ManagementObject obj in searcher.Get())
            {
                return obj["ProcessorId"].ToString();
            }
            return null;
        }
    }
}
