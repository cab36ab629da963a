/*
 * Unit tests for the exam adapters. They check that a log entry maps to Logs with its type shown
 * by its description, and that ExSession formats its times and the over flag for ended, running
 * and unstarted sessions. They also check that ExRoom converts back to an equal ClassRoom.
 */
using System;
using BELDARIO.Exam.Enum;
using BELDARIO.Exam.Model.Entity;
using Xunit;

namespace DataAdapter.Tests
{
    public class ExamTests
    {
        [Fact]
        public void Logs_NameTheTypeByItsDescription()
        {
            var log = new Logs(new Log
            {
                Id = 3,
                UserID = "admin",
                ClientIP = "10.0.0.8",
                Operation = (int)Enum_LogType.Login,
                LogInfo = "登录系统",
                LogTime = new DateTime(2026, 12, 10, 9, 5, 0)
            });

            Assert.Equal(3, log.id);
            Assert.Equal("admin", log.user);
            Assert.Equal("10.0.0.8", log.ip);
            // Operation 1 is Login, and its Description text is expected as the type.
            Assert.Equal("登录", log.type);
            Assert.Equal("登录系统", log.log);
            // The log time is expected in yyyy-MM-dd HH:mm:ss form.
            Assert.Equal("2026-12-10 09:05:00", log.time);
        }

        [Fact]
        public void ExSession_ShowsItsTimesAndIsOverOnceEnded()
        {
            var session = new ExSession(new ExamSession
            {
                Id = 5,
                ExamId = 2,
                ExamName = "期末考试",
                StartTime = new DateTime(2020, 1, 2, 8, 0, 0),
                EndTime = new DateTime(2020, 1, 2, 10, 0, 0)
            });

            Assert.Equal(5, session.id);
            Assert.Equal(2, session.examId);
            Assert.Equal("期末考试", session.name);
            Assert.Equal("2020-01-02", session.date);
            Assert.Equal("08:00:00 ~ 10:00:00", session.time);
            // The end time lies in the past, so against the current clock the session is already
            // over.
            Assert.True(session.over);

            var running = new ExSession(new ExamSession { Id = 7, ExamId = 2, StartTime = new DateTime(2020, 1, 2, 8, 0, 0) });

            // Without an end time the separator stays with nothing after it, and over is false
            // because there is no end to compare.
            Assert.Equal("08:00:00 ~ ", running.time);
            Assert.False(running.over);
        }

        [Fact]
        public void ExSession_NotStartedWaits()
        {
            var session = new ExSession(new ExamSession { Id = 6, ExamId = 2, ExamName = "期末考试" });

            // No start time gives an empty date and the waiting text instead of a range.
            Assert.Equal("", session.date);
            Assert.Equal("等待开启考试", session.time);
            Assert.False(session.over);
        }

        [Fact]
        public void ExRoom_GoesBackToTheSameEntity()
        {
            var room = new ExRoom(new ClassRoom
            {
                Id = 4,
                RoomName = "机房一",
                ComputerCount = 40,
                Location = "实验楼201",
                IPRange = "192.168.1.1-192.168.1.40",
                SchoolID = 9
            });

            Assert.Equal("机房一", room.name);
            Assert.Equal(40, room.count);

            // Round trip: every entity field must come back unchanged, including IPRange, which is
            // not checked on the adapter.
            ClassRoom entity = room.ToEntity();

            Assert.Equal(4, entity.Id);
            Assert.Equal("机房一", entity.RoomName);
            // ComputerCount is short?, so the expected value is cast to match.
            Assert.Equal((short)40, entity.ComputerCount);
            Assert.Equal("实验楼201", entity.Location);
            Assert.Equal("192.168.1.1-192.168.1.40", entity.IPRange);
            Assert.Equal(9, entity.SchoolID);
        }
    }
}
