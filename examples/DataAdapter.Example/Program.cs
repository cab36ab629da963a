/*
 * Builds two classrooms, a login log entry and a problem in memory, turns each into its
 * JSON-facing adapter, and prints each adapter as JSON to the console. Every sample goes through
 * Print, which uses one shared set of serializer options.
 */
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using BELDARIO.Exam.Enum;
using BELDARIO.Exam.Model.Entity;

namespace DataAdapter.Example
{
    public class Program
    {
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        public static void Main()
        {
            List<ClassRoom> rooms = new List<ClassRoom>
            {
                new ClassRoom { Id = 1, RoomName = "机房一", ComputerCount = 40, Location = "实验楼201", SchoolID = 9 },
                new ClassRoom { Id = 2, RoomName = "机房二", ComputerCount = 36, Location = "实验楼202", SchoolID = 9 }
            };
            Log log = new Log
            {
                Id = 1,
                UserID = "admin",
                Operation = (int)Enum_LogType.Login,
                LogInfo = "登录系统",
                LogTime = new DateTime(2026, 12, 10, 9, 5, 0)
            };
            Problem problem = new Problem
            {
                Id = 11,
                Author = "李老师",
                ProbTypeName = "单选题",
                ProbTypeID = 1,
                CreatedTime = new DateTime(2026, 3, 1, 10, 0, 0),
                Difficulty = 0.6m,
                PersonalProblemLibId = 8,
                Category = Enum_PersonalProblemLibCategory.Wrong,
                ProContentText = "1+1=?"
            };

            // The selector turns each ClassRoom into an ExRoom, so the printed list holds adapters
            // rather than entities.
            Print(DataList.FromList(rooms, room => new ExRoom(room)));
            Print(new Logs(log));
            Print(new BasicResult<ProblemInfo> { ok = true, data = new ProblemInfo(problem) });
        }

        private static void Print(object value)
        {
            // Passing the runtime type makes the serializer write the members of the actual
            // adapter class, not those of object.
            Console.WriteLine(JsonSerializer.Serialize(value, value.GetType(), Options));
        }
    }
}
