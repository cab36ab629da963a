/*
 * OrgSubmit is one organization's row: id, orgId and orgName, a student count, the payed flag, a
 * passed number, and an import state with its imported count.
 */
namespace DataAdapter
{
    public class OrgSubmit
    {
        public int id { get; set; }

        public int orgId { get; set; }

        public string orgName { get; set; }

        public int studentsCount { get; set; }

        public bool payed { get; set; }

        public int passed { get; set; }

        public string importState { get; set; }

        public int importedCount { get; set; }
    }
}
