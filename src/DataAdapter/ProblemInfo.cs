/*
 * Converts Problem and ProblemType entities into flat shapes. ProblemInfo copies the summary
 * fields; ProblemEntity runs that constructor first, then overwrites content and crdate with
 * fuller values and adds answer, marking, upload and property data. Assigning the category id also
 * writes categoryName, so the two stay linked. The remaining classes are plain carriers for
 * counts, import results, papers and difficulty comparisons.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BELDARIO.Exam.Enum;
using BELDARIO.Exam.Model;
using BELDARIO.Exam.Model.Entity;

namespace DataAdapter
{
    public class ProblemInfo
    {
        public ProblemInfo()
        { }

        /// <summary>
        /// Id, ProbTypeID and Difficulty are read through Value, so they must be set on the entity.
        /// </summary>
        public ProblemInfo(Problem problem)
        {
            this.id = problem.Id.Value;
            this.author = problem.Author;
            // Same result as GetValueOrDefault alone: a missing creator becomes 0.
            this.creator = problem.CreaterID.HasValue ? problem.CreaterID.GetValueOrDefault() : 0;
            this.type = problem.ProbTypeName;
            this.typeId = problem.ProbTypeID.Value;
            this.content = problem.ProContentText;
            // A missing CreatedTime falls back to DateTime.MinValue instead of throwing, and the
            // short date text follows the current culture.
            this.crdate = (problem.CreatedTime ?? default(DateTime)).ToShortDateString();
            this.difficulty = (double)problem.Difficulty.Value;
            this.kpids = problem.KPIDs;
            this.source = problem.Source;
            this.hasBeenAddedToLib = problem.HasBeenAddedToLib;
            // Only a problem in a personal library supplies a category and library id, and in that
            // case Category must also be set. Otherwise both become -1, and the category setter
            // still runs with -1, so it still overwrites categoryName.
            if (problem.PersonalProblemLibId!=null)
            {
                this.categeoryId = (int)problem.Category.Value;
                this.personalProblemLibId = problem.PersonalProblemLibId.Value;
            }
            else
            {
                this.categeoryId = -1;
                this.personalProblemLibId = -1;
            }
        }

        public int id { get; set; }

        public string type { get; set; }

        public int typeId { get; set; }

        public string author { get; set; }

        public int creator { get; set; }

        public string content { get; set; }

        public string crdate { get; set; }

        public double difficulty { get; set; }

        public string difficultyText { get; set; }

        public string kpids { get; set; }

        public string source { get; set; }

        /// <summary>
        /// Private backing store, read and written only through categeoryId.
        /// </summary>
        private int _categoryId
        {
            get;
            set;
        }

        /// <summary>
        /// Setting the id always rewrites categoryName from Enum_PersonalProblemLibCategory, so any
        /// categoryName assigned earlier is lost; categoryName must be assigned after the id if it
        /// is to keep a different value.
        /// </summary>
        public int categeoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
                categoryName = ((Enum_PersonalProblemLibCategory)value).ToDescription();
            }
        }

        ///<summary>
        ///题目分类
        ///</summary>
        public string categoryName { get; set; }

        public int personalProblemLibId
        {
            get;
            set;
        }

        /// <summary>
        /// 是否加入个人题库
        /// </summary>
        public bool hasBeenAddedToLib { get; set; }

        /// <summary>
        /// 题目服用次数
        /// </summary>
        public int usedCount { get; set; }
    }

    /// <summary>
    /// ExtendProperties is one name and value pair tagged with a typeId; ProblemEntity builds a
    /// list of them from the entity's extended properties.
    /// </summary>
    public class ExtendProperties
    {
        /// <summary>
        /// 题型
        /// </summary>
        public int typeId { get; set; }
        /// <summary>
        /// 属性名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 属性值
        /// </summary>
        public string value { get; set; }
    }

    public class ProblemEntity : ProblemInfo
    {
        public ProblemEntity() { }

        /// <summary>
        /// The base constructor runs first, so the content and crdate values it set are replaced
        /// below.
        /// </summary>
        public ProblemEntity(Problem problem)
            : base(problem)
        {
            // The stored bytes are decoded with Encoding.Default, so the resulting text depends on
            // the runtime's default encoding; a null ProContent throws.
            this.content = Encoding.Default.GetString(problem.ProContent);
            // Unlike the base constructor, this keeps the full date and time text in the current
            // culture's format.
            this.crdate = (problem.CreatedTime ?? default(DateTime)).ToString();     
            this.answer = problem.Answer;
            // When JudgeStandard is null, mark keeps its default of null.
            if (problem.JudgeStandard != null)
                this.mark = Encoding.Default.GetString(problem.JudgeStandard);
            
            this.attachment = problem.AttachFileName;
            // Missing values fall back to defaults: false for the upload match flag and 1 for the
            // judge standard count.
            this.isUploadSameWithDownload = problem.IsUploadFileSameWithDownloadFile.GetValueOrDefault(false);
            this.uploadFileExt = problem.UploadFileExtensionName;
            this.judgeStandardCount = problem.JudgeStandardCount.GetValueOrDefault(1);
            
            this.difficultyText = problem.DifficultyText;
            this.integrityInfo = problem.IntegrityInfo;
            // properties is never left null: it holds the converted list when the entity has
            // extended properties and an empty list otherwise. Each item's ExtendPropertyTypeId
            // must be set.
            if (problem.ExtendProperties != null)
            {
                this.properties = problem.ExtendProperties.ConvertAll(item =>
                {
                    return new ExtendProperties
                       {
                           typeId = item.ExtendPropertyTypeId.Value,
                           name = item.Name,
                           value = item.Value
                       };
                });
            }
            else
            {
                this.properties = new List<ExtendProperties>();
            }
        }

        public string answer { get; set; }

        public string kpath { get; set; }

        public string kfullpath { get; set; }

        public int innerindex { get; set; }

        public string mark { get; set; }

        public string attachment { get; set; }

        public int? used { get; set; }

        public string exposal { get; set; }

        public object audit { get; set; }

        public int? generated { get; set; }

        public int filedCount { get; set; }

        public bool isSubject { get; set; }

        public int judgeStandardCount { get; set; }

        public bool isUploadSameWithDownload { get; set; }

        public string uploadFileExt { get; set; }

        /// <summary>
        /// 对题题目总数
        /// </summary>
        public int right { get; set; }

        /// <summary>
        /// 错题题目总数
        /// </summary>
        public int wrong { get; set; }

        /// <summary>
        /// 试题详情,填空题中包含空的个数
        /// </summary>
        public string proDetail { get; set; }

        /// <summary>
        /// 判断题试题评分点
        /// </summary>
        public string judgeStandard { get; set; }

        /// <summary>
        /// 审核结果
        /// </summary>
        public ProblemIntegrityInfo integrityInfo { get; set; }

        /// <summary>
        /// 试题扩展属性
        /// </summary>
        public List<ExtendProperties> properties { get; set; }

        /// <summary>
        /// ImprotChangeType is nullable and not set by the constructor, so it stays null unless
        /// assigned.
        /// </summary>
        public Enum_ChangeType? ImprotChangeType { get; set; }
    }

    public class ProblemTypeAndCount
    {
        /// <summary>
        /// This is the only constructor and it takes a ProblemTypeCount, so the type cannot be
        /// created empty.
        /// </summary>
        public ProblemTypeAndCount(ProblemTypeCount entity)
        {
            id = entity.ProblemTypeID;
            name = entity.ProblemTypeName;
            count = entity.ProblemsCount;
        }

        public int id { get; set; }

        public string name { get; set; }

        public int count { get; set; }
    }


    public class ProblemKPAndCountWithType
    {
        public int id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// detail is an untyped object array, so the shape of each element is set by whoever fills
        /// it.
        /// </summary>
        public object[] detail { get; set; }
    }

    public class PaperEntity
    {
        public PaperEntity()
        {
            problems = new List<ProblemEntity>();
        }
        public Paper paper { get; set; }

        public List<ProblemEntity> problems { get; set; }
    }

    /// <summary>
    /// ImportResult adds the imported problems to ImportResultBase, and ImportPaperResult adds a
    /// Paper on top of that.
    /// </summary>
    public class ImportResult:ImportResultBase
    {
        public IEnumerable<ProblemEntity> Problems { get; set; }
    }

    public class ImportPaperResult : ImportResult
    {
        public Paper paper { get; set; }
    }

    public class ProblemDifficultyInfo
    {
        /// <summary>
        /// 试卷名称
        /// </summary>
        public string PaperName { get; set; }

        /// <summary>
        /// 题目编号
        /// </summary>
        public int InnerIndex { get; set; }

        /// <summary>
        /// 题目试题
        /// </summary>
        public string ProblemContent { get; set; }

        /// <summary>
        /// 预期难度系数
        /// </summary>
        public double ExpectedDifficulty { get; set; }

        /// <summary>
        /// 实际难度系数
        /// </summary>
        public double ActualDifficulty { get; set; }
    }

    public class ProbType
    {
        public ProbType()
        {
        }

        /// <summary>
        /// IsBasicType and DefaultJudgeType must be set, because their Value is read. Only the Auto
        /// judge type gets the automatic label; every other value gets the manual one.
        /// </summary>
        public ProbType(ProblemType type)
        {
            id = type.Id.Value;
            name = type.Name;
            isBasic = type.IsBasicType.Value;
            judgeType = (int)type.DefaultJudgeType.Value;
            judgeTypeName = judgeType == (int)DefaultJudgeType.Auto ? "自动判分" : "手动判分";
        }
        public int id { get; set; }

        public string name { get; set; }

        public bool isBasic { get; set; }

        public int judgeType { get; set; }

        public string judgeTypeName { get; set; }
    }
}
