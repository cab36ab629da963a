/*
 * Unit tests for the user adapters. NewUser fills the shared fields for any entity type with a
 * public parameterless constructor, so the same data feeds UserInfo, UserDetail, TeacherInfo and
 * StudentInfo.
 */
using System;
using BELDARIO.Exam.Model.Entity;
using Xunit;

namespace DataAdapter.Tests
{
    public class UserTests
    {
        private static T NewUser<T>() where T : BELDARIO.Exam.Model.Entity.UserInfo, new()
        {
            return new T
            {
                Id = 7,
                UserName = "zhangsan",
                RealName = "张三",
                Gender = 1,
                Type = 4,
                IdNumber = "110101199005010011",
                Email = "zs@example.com",
                BirthDate = new DateTime(1990, 5, 1),
                LastLoginDate = new DateTime(2026, 12, 10, 8, 30, 15),
                Active_Flag = 2,
                PoliticsStatusCode = "03"
            };
        }

        [Fact]
        public void UserInfo_CarriesTheEntityUser()
        {
            // The entity type is named in full because DataAdapter has its own UserInfo class.
            var info = new UserInfo(NewUser<BELDARIO.Exam.Model.Entity.UserInfo>());

            Assert.Equal(7, info.id);
            Assert.Equal("zhangsan", info.username);
            Assert.Equal("张三", info.realname);
            Assert.Equal(1, info.gender);
            Assert.Equal(4, info.usertype);
            Assert.Equal("110101199005010011", info.identity);
            Assert.Equal("zs@example.com", info.email);
            Assert.Equal("1990-05-01", info.birthday);
            // The base adapter drops the century and the seconds from the last login time.
            Assert.Equal("26-12-10 08:30", info.lastlogin);
            Assert.Equal(2, info.status);
        }

        [Fact]
        public void UserInfo_WithoutActiveFlagOrDatesHasStatusMinusOne()
        {
            var user = NewUser<BELDARIO.Exam.Model.Entity.UserInfo>();
            user.Active_Flag = null;
            user.BirthDate = null;
            user.LastLoginDate = null;

            var info = new UserInfo(user);

            // A missing active flag becomes -1, and missing dates leave both strings null.
            Assert.Equal(-1, info.status);
            Assert.Null(info.birthday);
            Assert.Null(info.lastlogin);
        }

        /// <summary>
        /// A numeric code parses to its value with the leading zero dropped; text that is not a
        /// number leaves politic at 0.
        /// </summary>
        [Theory]
        [InlineData("03", 3)]
        [InlineData("群众", 0)]
        public void UserDetail_ParsesPoliticWhereItIsANumber(string code, int politic)
        {
            var user = NewUser<BELDARIO.Exam.Model.Entity.UserInfo>();
            user.PoliticsStatusCode = code;

            var detail = new UserDetail(user);

            Assert.Equal(politic, detail.politic);
            // UserDetail overwrites the base short form with the full date and seconds.
            Assert.Equal("2026-12-10 08:30:15", detail.lastlogin);
        }

        [Fact]
        public void TeacherAndStudentInfo_CarryTheirUsers()
        {
            var student = NewUser<StudentUser>();
            student.ClassID = 12;
            student.PersonNumber = "2026001";

            var teacherInfo = new TeacherInfo(NewUser<TeacherUser>());
            var studentInfo = new StudentInfo(student);

            Assert.Equal("zhangsan", teacherInfo.username);
            // klass comes from ClassID and personNo from PersonNumber, while id still comes from
            // the shared base constructor.
            Assert.Equal(12, studentInfo.klass);
            Assert.Equal("2026001", studentInfo.personNo);
            Assert.Equal(7, studentInfo.id);
        }
    }
}
