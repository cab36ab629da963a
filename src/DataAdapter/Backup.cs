/*
 * Data holders for a listed backup and for the automatic backup settings, which are an on/off
 * switch, a time text and an interval number.
 */
namespace DataAdapter
{
    public class Backup
    {
        public int id { get; set; }

        public string name { get; set; }

        public string time { get; set; }

        public string status { get; set; }

        public string remark { get; set; }
    }

    public class AutoBackupSetting
    {
        public bool enable { get; set; }

        public string time { get; set; }

        public int interval { get; set; }
    }
}
