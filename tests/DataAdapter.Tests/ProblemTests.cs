/*
 * Unit tests for the problem adapters. NewProblem builds one fully filled Problem, and each test
 * clears the fields it is about. The tests then check ProblemInfo, ProblemEntity, ProbType and
 * ProblemTypeAndCount against it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BELDARIO.Exam.Enum;
using BELDARIO.Exam.Model.Entity;
using Xunit;

namespace DataAdapter.Tests
{
    public class ProblemTests
    {
        /// <summary>
        /// Returns a new instance on each call, so a test can null fields without affecting the
        /// others.
        /// </summary>
        private static Problem NewProblem()
        {
            // ProContent and JudgeStandard are built with Encoding.Default, and the entity tests
            // expect the same text back from them.
            return new Problem
            {
                Id = 11,
                Author = "李老师",
                CreaterID = 3,
                ProbTypeName = "单选题",
                ProbTypeID = 1,
                ProContentText = "1+1=?",
                CreatedTime = new DateTime(2026, 3, 1, 10, 0, 0),
                Difficulty = 0.6m,
                KPIDs = "1,2",
                Source = "题库",
                HasBeenAddedToLib = true,
                PersonalProblemLibId = 8,
                Category = Enum_PersonalProblemLibCategory.Wrong,
                ProContent = Encoding.Default.GetBytes("<p>1+1=?</p>"),
                JudgeStandard = Encoding.Default.GetBytes("答案为2"),
                Answer = "B",
                JudgeStandardCount = 2,
                ExtendProperties = new List<ProblemExtendProperties>
                {
                    new ProblemExtendProperties { ExtendPropertyTypeId = 1, Name = "年级", Value = "一年级" }
                }
            };
        }

        [Fact]
        public void ProblemInfo_InPersonalLibraryNamesItsCategory()
        {
            var info = new ProblemInfo(NewProblem());

            Assert.Equal(11, info.id);
            Assert.Equal(3, info.creator);
            Assert.Equal("单选题", info.type);
            // Difficulty 0.6m is expected as the double 0.6.
            Assert.Equal(0.6, info.difficulty);
            Assert.True(info.hasBeenAddedToLib);
            // The category is expected both as its int value and as its Description text.
            Assert.Equal((int)Enum_PersonalProblemLibCategory.Wrong, info.categeoryId);
            Assert.Equal("错题", info.categoryName);
            Assert.Equal(8, info.personalProblemLibId);
        }

        [Fact]
        public void ProblemInfo_OutsidePersonalLibraryIsMinusOne()
        {
            var problem = NewProblem();
            problem.PersonalProblemLibId = null;
            problem.Category = null;
            problem.CreaterID = null;

            var info = new ProblemInfo(problem);

            // With no personal library, both ids fall back to -1 and the name to empty; a missing
            // creator gives 0.
            Assert.Equal(-1, info.categeoryId);
            Assert.Equal(-1, info.personalProblemLibId);
            Assert.Equal("", info.categoryName);
            Assert.Equal(0, info.creator);
        }

        [Fact]
        public void ProblemEntity_DecodesContentAndCarriesExtendProperties()
        {
            var entity = new ProblemEntity(NewProblem());

            Assert.Equal("<p>1+1=?</p>", entity.content);
            Assert.Equal("答案为2", entity.mark);
            Assert.Equal("B", entity.answer);
            Assert.Equal(2, entity.judgeStandardCount);
            // NewProblem leaves IsUploadFileSameWithDownloadFile unset, so its null is expected to
            // read as false.
            Assert.False(entity.isUploadSameWithDownload);
            var property = Assert.Single(entity.properties);
            Assert.Equal(1, property.typeId);
            Assert.Equal("年级", property.name);
            Assert.Equal("一年级", property.value);
        }

        [Fact]
        public void ProblemEntity_WithoutJudgeStandardOrExtendProperties()
        {
            var problem = NewProblem();
            problem.JudgeStandard = null;
            problem.JudgeStandardCount = null;
            problem.ExtendProperties = null;
            problem.CreatedTime = null;

            var entity = new ProblemEntity(problem);

            Assert.Null(entity.mark);
            // With no JudgeStandardCount the count is expected to be 1, not 0, and a missing
            // judging standard leaves mark null.
            Assert.Equal(1, entity.judgeStandardCount);
            // A missing creation time is expected to render as default(DateTime) in the current
            // culture's format.
            Assert.Equal(default(DateTime).ToString(), entity.crdate);
            Assert.Empty(entity.properties);
            // The adapter must give an empty properties list without writing one back into the
            // entity.
            Assert.Null(problem.ExtendProperties);
        }

        /// <summary>
        /// Each judge type is paired with its expected display name.
        /// </summary>
        [Theory]
        [InlineData(DefaultJudgeType.Auto, "自动判分")]
        [InlineData(DefaultJudgeType.Manual, "手动判分")]
        public void ProbType_NamesItsJudgeType(DefaultJudgeType judgeType, string judgeTypeName)
        {
            var type = new ProbType(new ProblemType { Id = 1, Name = "单选题", IsBasicType = true, DefaultJudgeType = judgeType });

            Assert.Equal(1, type.id);
            Assert.True(type.isBasic);
            Assert.Equal((int)judgeType, type.judgeType);
            Assert.Equal(judgeTypeName, type.judgeTypeName);
        }

        [Fact]
        public void ProblemTypeAndCount_CarriesTheCount()
        {
            var count = new ProblemTypeAndCount(new ProblemTypeCount { ProblemTypeID = 2, ProblemTypeName = "填空题", ProblemsCount = 15 });

            Assert.Equal(2, count.id);
            Assert.Equal("填空题", count.name);
            Assert.Equal(15, count.count);
        }
    }
}
