namespace Norvavan.Con2
{
    /// <summary>
    /// The helper that MainForm, DirectConnectionForm and ChangePasswordForm share: the password,
    /// the target address and the network settings the forms read and write.
    /// </summary>
    public class Fonksiyonlar
    {
        public static string PASSWORD = "";
        public int LOCAL_ADMIN = 0;
        public string DEFAULT_NETWORK = "123";
        public string DST_IP;
        public int SELECTED_COMBOBOX_INDEX;
        public string NETWORK_AREA = "";
        public string PORT = "9082";
    }
}
