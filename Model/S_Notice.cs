/*
 * Holds one published notice as a Serializable data object: its text, its publisher and its
 * publish time, each kept in a private field that a property reads and writes without any checks.
 */
using System;

namespace Model
{
    [Serializable]
    public class S_Notice
    {
        public S_Notice()
        { 
        
        }

        #region Model
        private string context;
        private string people;
        /// <summary>
        /// Until set, this stays DateTime.MinValue, while the two string fields start as null.
        /// </summary>
        private DateTime publishtime;

        /// <summary>
        /// 公告内容
        /// </summary>
        public string Context
        {
            get { return context; }
            set { context = value; }
        }
        /// <summary>
        /// 发布人
        /// </summary>
        public string People
        {
            get { return people; }
            set { people = value; }
        }
        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime PublishTime
        {
            get { return publishtime; }
            set { publishtime = value; }
        }
        #endregion
    }
}
