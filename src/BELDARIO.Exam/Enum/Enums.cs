/*
 * Enumerations shared by the exam model; the Description texts are what ToDescription returns for
 * display.
 */
using System.ComponentModel;

namespace BELDARIO.Exam.Enum
{
    public enum Enum_LogType
    {
        [Description("登录")]
        Login = 1
    }

    public enum Enum_PersonalProblemLibCategory
    {
        [Description("错题")]
        Wrong = 1
    }

    public enum DefaultJudgeType
    {
        Auto = 0,
        Manual = 1
    }

    public enum Enum_DeleteStudentResult
    {
    }

    public enum Enum_ChangeType
    {
    }
}
