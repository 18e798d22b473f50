using USBHIDDRIVER.List;

namespace USBHIDDRIVER
{
    /// <summary>
    /// The queue of input reports. HIDDevice's reader thread adds each report and read_HID drains it.
    /// </summary>
    public class USBDevice
    {
        public static ListWithEvent usbBuffer = new ListWithEvent();
    }
}
