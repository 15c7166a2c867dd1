/*
 * Plain pair of a display name and an IP address text, with no behavior.
 */
namespace DeviceBoxManagement
{
    public class IPInfo
    {
        public string Name { get; set; }

        public string IpAdress { get; set; }
    }

}
