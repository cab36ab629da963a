/*
 * BasicResult is the common reply shape, with an ok flag, a message and a result code, and
 * BasicResult<T> adds a typed data payload. The static properties build ready-made replies: OK
 * sets only ok, while LoginTimeout and AccessDeny leave ok false and set a fixed message.
 */
using System.Runtime.Serialization;

namespace DataAdapter
{
    [DataContract]
    public class BasicResult
    {
        /// <summary>
        /// Each static getter returns a new instance on every read, so a caller may change the
        /// returned object without affecting later callers.
        /// </summary>
        public static BasicResult LoginTimeout
        {
            get
            {
                return new BasicResult() 
                {
                    msg="登录已超时，请重新登录系统。",
                };
            }
        }

        public static BasicResult AccessDeny
        {
            get
            {
                return new BasicResult() { msg = "权限错误。你可能没有权限进行此操作。" };
            }
        }

        public static BasicResult OK
        {
            get
            {
                return new BasicResult() { ok = true };
            }
        }

        [DataMember]
        public bool ok { get; set; }

        [DataMember]
        public string msg { get; set; }

        /// <summary>
        /// - INVALIDMAXDIFFORPROBLEM 必填题设置的选择题的“一般情况”,“优秀情况”中难度值有小数点
        /// - INVALIDMINDIFFORPROBLEM 必填题设置的选择题的“一般情况”,“优秀情况”中难度值出错
        /// - NOTMEETPICKCONDITION “选题失败，当前筛选条件已无题目可选。请修改筛选条件后再选题。”
        /// - NOTMEETPICKCONDITIONTEXT "选题失败，你选择的难度段（继续使用当前难度段）中已无题目可选。请修改筛选条件后再选题。" + 
        /// - NOTSELECTAUTOCONDITION "当前筛选条件下，已选出当前难度条件下的所有试题，还需选题{0}个。请修改筛选条件或调整选题难度。"
        /// </summary>
        [DataMember]
        public string resCode { get; set; }

    }

    public class BasicResult<T> : BasicResult
    {
        public T data { get; set; }
    }
}
