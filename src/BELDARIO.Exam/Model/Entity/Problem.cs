/*
 * Entity classes for problems, problem types, per-type counts and extension properties, with no
 * logic of their own. Problem carries its body and judging standard as byte arrays next to its
 * text fields. The tests treat a null PersonalProblemLibId and Category as a problem outside any
 * personal library. The adapters read these classes and reshape them.
 */
using System;
using System.Collections.Generic;
using BELDARIO.Exam.Enum;

namespace BELDARIO.Exam.Model.Entity
{
    public class Problem
    {
        public int? Id { get; set; }

        public string Author { get; set; }

        public int? CreaterID { get; set; }

        public string ProbTypeName { get; set; }

        public int? ProbTypeID { get; set; }

        public string ProContentText { get; set; }

        public DateTime? CreatedTime { get; set; }

        public decimal? Difficulty { get; set; }

        public string KPIDs { get; set; }

        public string Source { get; set; }

        public bool HasBeenAddedToLib { get; set; }

        public int? PersonalProblemLibId { get; set; }

        public Enum_PersonalProblemLibCategory? Category { get; set; }

        /// <summary>
        /// Encoded bytes, not text; the tests build them with Encoding.Default and expect
        /// ProblemEntity to give back the same string.
        /// </summary>
        public byte[] ProContent { get; set; }

        public byte[] JudgeStandard { get; set; }

        public string Answer { get; set; }

        public string AttachFileName { get; set; }

        public bool? IsUploadFileSameWithDownloadFile { get; set; }

        public string UploadFileExtensionName { get; set; }

        public int? JudgeStandardCount { get; set; }

        public string DifficultyText { get; set; }

        public ProblemIntegrityInfo IntegrityInfo { get; set; }

        public List<ProblemExtendProperties> ExtendProperties { get; set; }
    }

    public class ProblemExtendProperties
    {
        public int? ExtendPropertyTypeId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class ProblemType
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public bool? IsBasicType { get; set; }

        public DefaultJudgeType? DefaultJudgeType { get; set; }
    }

    public class ProblemTypeCount
    {
        /// <summary>
        /// Non-nullable, unlike most entity members, so an unset count reads as 0.
        /// </summary>
        public int ProblemTypeID { get; set; }

        public string ProblemTypeName { get; set; }

        public int ProblemsCount { get; set; }
    }

    public class ProblemIntegrityInfo
    {
    }

    public class Paper
    {
    }
}
