/*
 * Types that a device's JSON reply to the UDP search is deserialized into.
 */
namespace DeviceBoxManagement
{
    /// <summary>
    /// 设备对搜索广播的应答: {"searchdev":{"ipaddr":..,"device_sn":..}}
    /// </summary>
    public class SearchDevPack
    {
        public SearchDev searchdev;
    }

    public class SearchDev
    {
        public string ipaddr;
        public string device_sn;
    }
}
