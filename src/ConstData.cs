namespace DeviceBoxManagement
{
    /// <summary>
    /// Process-wide data. currentUfacelinkDevice is the device chosen in the main window; its IP,
    /// SN and SN_8 stay empty until then, so the Init checks answer before a device is chosen.
    /// </summary>
    public static class ConstData
    {
        public static CurrentUfacelinkDevice currentUfacelinkDevice = new CurrentUfacelinkDevice { IP = "", SN = "", SN_8 = "" };
    }
}
