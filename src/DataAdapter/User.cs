/*
 * Adapts user entities into the lowercase shapes sent as JSON. UserInfo copies and formats the
 * shared entity fields. UserDetail, TeacherInfo and StudentInfo first pass their entity to that
 * constructor and then add or overwrite their own fields, so the base formatting always runs
 * before any subclass change. The remaining classes (UserBrief, the resume entries, Xueji, roles
 * and permissions) have no constructor logic and are filled by the caller.
 */
using System;
using System.Collections.Generic;
using BELDARIO.Exam.Enum;


namespace DataAdapter
{
    public class UserBrief
    {
        /// <summary>
        /// 标识ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        public bool Disabled { get; set; }
    }

    public class UserInfo
    {
        /// <summary>
        /// Leaves every member at its default; only the entity constructor applies the fallbacks
        /// below.
        /// </summary>
        public UserInfo()
        {
        }

        /// <summary>
        /// Id and Type are required, because .Value on an empty int? throws
        /// InvalidOperationException. Other nullable fields are copied only when present, so a
        /// missing one keeps the member's default.
        /// </summary>
        public UserInfo(BELDARIO.Exam.Model.Entity.UserInfo user)
        {
            id = user.Id.Value;
            username = user.UserName;
            realname = user.RealName;
            // Without a gender the member stays 0.
            if (user.Gender.HasValue)
            {
                gender = user.Gender.Value;
            }
            usertype = user.Type.Value;
            identity = user.IdNumber;
            email = user.Email;
            if (user.BirthDate.HasValue)
            {
                // A birth date gives "yyyy-MM-dd"; without one, birthday stays null.
                birthday = user.BirthDate.Value.ToString("yyyy-MM-dd");
            }
            if (user.LastLoginDate.HasValue)
            {
                // Short form with a two-digit year and no seconds; UserDetail replaces it with the
                // full form.
                lastlogin = user.LastLoginDate.Value.ToString("yy-MM-dd HH:mm");
            }
            if (user.Active_Flag.HasValue)
            {
                status = user.Active_Flag.Value;
            }
            else
            {
                // -1 marks a missing flag and cannot be mistaken for any of the 0 to 2 codes
                // listed on status.
                status = -1;
            }

        }

        /// <summary>
        /// 用户id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// 角色类型
        /// </summary>
        /// 1.管理员2.考官3.非考官教师4.学生
        public int usertype { get; set; }

        /// <summary>
        /// 性别 0 男 1女
        /// </summary>
        public int gender { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string realname { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string identity { get; set; }

        /// <summary>
        /// 当前学校
        /// </summary>
        public string organization { get; set; }

        /// <summary>
        /// 原工作单位
        /// </summary>
        public string origin_organization { get; set; }

        /// <summary>
        /// 用户邮箱
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// 用户生日
        /// </summary>
        public string birthday { get; set; }


        /// <summary>
        /// 0：启用 1：暂停使用 2：被管理员锁定
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 最后登录时间
        /// </summary>
        public string lastlogin { get; set; }

        /// <summary>
        /// 联考-问题
        /// </summary>
        public string question { get; set; }

        /// <summary>
        /// 联考-答案
        /// </summary>
        public string answer { get; set; }
        /// <summary>
        /// Set only by StudentInfo, from PersonNumber; the base constructor leaves it null.
        /// </summary>
        public string personNo { get; set; }//学号
    }

    
    /// <summary>
    /// Its extra members from ename to grade are public fields, not properties. System.Text.Json
    /// writes fields only when IncludeFields is set, and the example's options do not set it.
    /// </summary>
    public class UserDetail : UserInfo
    {
        public string ename;
        public string birthplace;//出生地
        public int marriage;//婚姻状况
        public int religion;//宗教信仰
        public bool onlychild;//独生子女
        public string spellname;//拼音姓名
        public int healthy;//健康状况
        public string periodOfId;//身份证有效期
        public int gatqwm;//港澳台侨外
        /// <summary>
        /// klass and grade are nullable here, unlike the int members of the same names on
        /// StudentInfo.
        /// </summary>
        public int? klass;
        public int? grade;
       
        public UserDetail()
        {
        }

        /// <summary>
        /// The base constructor runs first, so the entity's Id and Type must be set here too; the
        /// steps below then override what it produced.
        /// </summary>
        public UserDetail(BELDARIO.Exam.Model.Entity.UserInfo user)
            : base(user)
        {
            int out_politic;
            // TryParse turns a numeric code such as "03" into 3; text that is not a number, or
            // null, leaves politic at 0.
            if (int.TryParse(user.PoliticsStatusCode, out out_politic))
            {
                politic = out_politic;
            }
           
            if (user.LastLoginDate.HasValue)
            {
                // Replaces the base short form with a four-digit year and seconds.
                lastlogin = user.LastLoginDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 政治面貌
        /// </summary>
        public int politic { get; set; }

        /// <summary>
        /// 工作状态
        /// </summary>
        public int workout { get; set; }

        /// <summary>
        /// 职称
        /// </summary>
        public int teachLevel { get; set; }

        /// <summary>
        /// 学历
        /// </summary>
        public int eduLevel { get; set; }

        /// <summary>
        /// 行政职位
        /// </summary>
        public int station { get; set; }

        /// <summary>
        /// 专业
        /// </summary>
        public string speciality { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 个人主页
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 入校日期
        /// </summary>
        public string comeDate { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string telephone { get; set; }

        /// <summary>
        /// 从教日期
        /// </summary>
        public string teachDate { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public int nation { get; set; }

        /// <summary>
        /// 血型
        /// </summary>
        public int bloodType { get; set; }

        /// <summary>
        /// 证件类别
        /// </summary>
        public int icType { get; set; } 

        /// <summary>
        /// 分配角色
        /// </summary>
        public string role { get; set; }
    }

    public class TeacherInfo : UserInfo
    {
        public TeacherInfo()
        { }
        /// <summary>
        /// Only the base fields are copied; department, departName and role stay at their defaults.
        /// </summary>
        public TeacherInfo(BELDARIO.Exam.Model.Entity.TeacherUser teacher)
            : base(teacher)
        { 
        
        }

        public int department { get; set; }

        public string departName { get; set; }

       

        public string role { get; set; }
    }

    public class StudentInfo : UserInfo
    {
        public StudentInfo()
        {
        }

        /// <summary>
        /// Base fields come from the shared constructor, and the class id and person number are
        /// added after it.
        /// </summary>
        public StudentInfo(BELDARIO.Exam.Model.Entity.StudentUser student)
            : base(student)
        {
            if (student.ClassID.HasValue)
            {
                // Without a class id, klass stays 0.
                klass = student.ClassID.Value;
            }

            // personNo is the inherited UserInfo property, and this is the only place that fills
            // it.
            personNo = student.PersonNumber;
        }

        public int grade { get; set; }

        public string gradeName { get; set; }

        public int klass { get; set; }

        public string klassName { get; set; }

        /// <summary>
        /// 转班过 true
        /// </summary>
        public string changeFlag { get; set; }

        /// <summary>
        /// Enum_DeleteStudentResult declares no members, so the default here is 0 and not a named
        /// value.
        /// </summary>
        public Enum_DeleteStudentResult ClassRefInfo { get; set; }
    }

    public class ResumeStudy
    {
        public int id { get; set; }
        public int uid { get; set; }

        /// <summary>
        ///  开始年月
        /// </summary>
        public string start { get; set; }

        /// <summary>
        /// 结束年月
        /// </summary>
        public string end { get; set; }

        /// <summary>
        /// 学校
        /// </summary>
        public string school { get; set; }

        /// <summary>
        /// 学校描述
        /// </summary>
        public string content { get; set; }
        public string domain { get; set; }
        public int degree { get; set; }
        public string attestor { get; set; }
        public string mark { get; set; }
    }
    public class ResumeWork
    {
        public int id { get; set; }
        public int uid { get; set; }

        /// <summary>
        /// 开始年月
        /// </summary>
        public string start { get; set; }

        /// <summary>
        /// 结束年月
        /// </summary>
        public string end { get; set; }

        /// <summary>
        /// 工作单位
        /// </summary>
        public string company { get; set; }

        /// <summary>
        /// 工作描述
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 职务
        /// </summary>
        public int duty_plc { get; set; }

        /// <summary>
        /// 职称
        /// </summary>
        public int duty_tech { get; set; }
        public string attestor { get; set; }
        public string mark { get; set; }
    }

    public class Xueji
    {
        public int id { get; set; }
        public int uid { get; set; }

        /// <summary>
        /// 是否转班
        /// </summary>
        public string rn { get; set; }
        public string xslbm { get; set; }
        public string xz { get; set; }

        /// <summary>
        /// 专业码
        /// </summary>
        public string zym { get; set; }
        public string banji { get; set; }

        /// <summary>
        /// 年级
        /// </summary>
        public string niji { get; set; }

        /// <summary>
        /// 学生总号
        /// </summary>
        public string xsdqztm { get; set; }
    }

    public class RoleInfo
    {
        public int id { get; set; }

        public string name { get; set; }

        public string role { get; set; }

        public List<int> roles { get; set; }

        public bool inner { get; set; }
    }

    public class PermissionInfo
    {
        public int id { get; set; }

        public string name { get; set; }
    }
}
