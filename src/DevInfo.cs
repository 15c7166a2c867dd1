/*
 * Plain data classes with public fields only, where DevInfo wraps one DevDataInfo record.
 */
namespace DeviceBoxManagement
{
    /// <summary>
    /// GetDevInfo接口的应答，data为设备信息
    /// </summary>
    public class DevInfo
    {
        /// <summary>
        /// Stays null until assigned, since nothing here creates it.
        /// </summary>
        public DevDataInfo data;
    }

    public class DevDataInfo
    {
        public string device_sn;
        public string ipaddr;
        public int staffcount;
        public int areacount;
    }
}
