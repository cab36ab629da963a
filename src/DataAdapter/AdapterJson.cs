/*
 * Plain property bags for schools, organizations, campuses, grades, departments and classes, with
 * no behavior beyond two constant type properties. OrganizationInfo and SchoolInfo both extend
 * Organization and share its id, name, area, boss, address and department; they differ through a
 * read-only type of 1 or 2. The other classes stand alone and refer to one another only through
 * plain int or string values such as schoolId, grade and parent, and nothing here checks that
 * those values match.
 */
using System.Collections.Generic;

namespace DataAdapter
{
    /// <summary>
    /// 学校管理员
    /// </summary>
    public class ExSchool
    {
        public int id { get; set; }

        public string code { get; set; }

        public int schoolId { get; set; }

        public string name { get; set; }

        public string schoolName { get; set; }

        public int rooms { get; set; }

        public string admin { get; set; }

        public string account { get; set; }

        public string password { get; set; }

        public string status { get; set; }

        /// <summary>
        /// binder is a list of object, so the shape of its elements is set by whoever fills it and
        /// nothing here constrains it.
        /// </summary>
        public List<object> binder { get; set; }

        public int computersCount { get; set; }

        public int compayAttachCount { get; set; }

        public int studentsAttachCount { get; set; }
    }

    /// <summary>
    /// 班级设置
    /// </summary>
    public class ExSchoolview
    {
        public int id { get; set; }

        public string code { get; set; }

        public string name { get; set; }

        public int students { get; set; }

        public string head { get; set; }
    }

    /// <summary>
    /// 组织机构
    /// </summary>
    public class Organization
    {
        public Organization()
        { }
        public int id { get; set; }

        public string name { get; set; }

        public string area { get; set; }

        public string boss { get; set; }

        public string address { get; set; }

        public string department { get; set; }
    }

    /// <summary>
    /// 组织机构-组织机构
    /// </summary>
    public class OrganizationInfo : Organization
    {
        public OrganizationInfo()
        { }

        /// <summary>
        /// Get-only and fixed at 1, so every OrganizationInfo reports the same value, which differs
        /// from the 2 of SchoolInfo; no caller can assign it.
        /// </summary>
        public int type { get { return 1; } }

        public string simpleName { get; set; }

        public string ename { get; set; }

        public int orgLevel { get; set; }

        public int orgType { get; set; }

        public string adminArea { get; set; }
    }

    /// <summary>
    /// 组织机构-学校
    /// </summary>
    public class SchoolInfo : Organization
    {
        public SchoolInfo()
        { }

        /// <summary>
        /// Fixed at 2, the counterpart of the 1 in OrganizationInfo; being get-only, it cannot be
        /// changed by setting a property.
        /// </summary>
        public int type { get { return 2; } }

        public int teachType { get; set; }

        public string url { get; set; }

        public string email { get; set; }

        public string telephone { get; set; }

        public string code { get; set; }
    }

    /// <summary>
    /// 组织机构-校区
    /// </summary>
    public class SchoolBranch
    {
        public SchoolBranch()
        { }
        public int id { get; set; }

        public int schoolId { get; set; }

        public string name { get; set; }

        public string telephone { get; set; }

        public string zipcode { get; set; }

        public string fax { get; set; }

        public string boss { get; set; }

        public string address { get; set; }
    }

    /// <summary>
    /// 组织机构-年级
    /// </summary>
    public class GradeInfo
    {
        public GradeInfo()
        { }
        public int id { get; set; }

        public int schoolId { get; set; }

        public string name { get; set; }

        public string code { get; set; }
    }

    /// <summary>
    /// 组织机构-部门
    /// </summary>
    public class DepartmentInfo
    {
        public DepartmentInfo()
        { }
        public int id { get; set; }

        public string name { get; set; }

        public string code { get; set; }

        public string boss { get; set; }

        public string telephone { get; set; }

        public string fax { get; set; }

        /// <summary>
        /// parent is text rather than an id, so a department's parent is not linked by number the
        /// way schoolId links records in the classes above.
        /// </summary>
        public string parent { get; set; }

        public string address { get; set; }
    }

    /// <summary>
    /// 组织机构-班级
    /// </summary>
    public class ClassInfo
    {
        public ClassInfo()
        { }
        public int id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// grade is a number while gradeName carries text; each is set separately and nothing keeps
        /// them in step.
        /// </summary>
        public int grade { get; set; }

        public string gradeName { get; set; }

        public string year { get; set; }

        public string code { get; set; }

        public string boss { get; set; }

        public string monitor { get; set; }
    }

    /// <summary>
    /// Holds only a path and its text form, the same pair of fields that KpNode carries next to its
    /// tree data.
    /// </summary>
    public class AreaPath
    {
        public AreaPath()
        { }

        public string path { get; set; }

        public string pathtext { get; set; }
    }
}
