/*
 * User entity classes. UserInfo holds the fields shared by every user, and TeacherUser and
 * StudentUser derive from it, so the DataAdapter constructors that take a UserInfo also accept
 * either subtype.
 */
using System;

namespace BELDARIO.Exam.Model.Entity
{
    public class UserInfo
    {
        public int? Id { get; set; }

        public string UserName { get; set; }

        public string RealName { get; set; }

        public int? Gender { get; set; }

        public int? Type { get; set; }

        public string IdNumber { get; set; }

        public string Email { get; set; }

        public DateTime? BirthDate { get; set; }

        public DateTime? LastLoginDate { get; set; }

        public int? Active_Flag { get; set; }

        /// <summary>
        /// Kept as text; UserDetail turns it into an int only when it parses as one.
        /// </summary>
        public string PoliticsStatusCode { get; set; }
    }

    public class TeacherUser : UserInfo
    {
    }

    public class StudentUser : UserInfo
    {
        public int? ClassID { get; set; }

        public string PersonNumber { get; set; }
    }
}
