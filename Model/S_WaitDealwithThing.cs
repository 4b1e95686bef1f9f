/*
 * Carries one to-do item as a Serializable data object with no logic of its own: an integer id, a
 * title and content, receiver and sender each given by a code plus a name, a seen marker held as a
 * string, and a send time. Each property only reads or writes its own private field.
 */
using System;
namespace Model
{
	/// <summary>
	/// 待办事项
	/// </summary>
	[Serializable]
	public class S_WaitDealwithThing
	{
        public S_WaitDealwithThing()
		{}
		#region Model
        /// <summary>
        /// Stays 0 until assigned, since int fields default to zero.
        /// </summary>
        private int _thingsid;
        private string _title;
		private string _content;
		private string _acceptusercode;
		private string _acceptpeople;
		/// <summary>
		/// Plain text; nothing here limits which values count as seen.
		/// </summary>
		private string _seenmark;
		private string _fromusercode;
        private string _frompeople;
        private DateTime _sendtime;

        /// <summary>
        /// 代办事项编号
        /// </summary>
        public int ThingsID
        {
            get { return _thingsid; }
            set { _thingsid = value; }
        }

        /// <summary>
        /// 代办事项标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
		/// <summary>
		/// 代办事项内容
		/// </summary>
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		/// <summary>
		/// 代办事项接收人编码
		/// </summary>
		public string AcceptUserCode
		{
			set{ _acceptusercode=value;}
			get{return _acceptusercode;}
		}
		/// <summary>
		/// 代办事项接收人
		/// </summary>
		public string AcceptPeople
		{
			set{ _acceptpeople=value;}
			get{return _acceptpeople;}
		}
		/// <summary>
		/// 查看标记
		/// </summary>
		public string SeenMark
		{
			set{ _seenmark=value;}
			get{return _seenmark;}
		}
		/// <summary>
		/// 代办事项发送人编码
		/// </summary>
		public string FromUserCode
		{
			set{ _fromusercode=value;}
			get{return _fromusercode;}
		}
		/// <summary>
		/// 代办事项发送人
		/// </summary>
        public string FromPeople
		{
            set { _frompeople = value; }
            get { return _frompeople; }
		}
		/// <summary>
		/// If never set, this returns DateTime.MinValue.
		/// </summary>
		public DateTime SendTime
		{
			set{ _sendtime=value;}
			get{return _sendtime;}
		}
		#endregion Model

	}
}
