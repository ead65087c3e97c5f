/*
 * msg_length formats the stored integer as an eight-digit zero-padded string; the field is never
 * assigned after initialization, so it yields "00000000".
 */
using System;

namespace ZenneLix.NTimekeeper3 {
    // SW 전송부에서 사용되는 Header 정보 저장용 Class
    public class SWHeader {
        #region 프로퍼티 (1)
        public string msg_length
        {
            get
            {
                return String.Format("{0:00000000}", _msg_length);
            }
        }
        #endregion 프로퍼티

        #region 필드 (1)
        
        private int _msg_length = 0;
        #endregion 필드

    }
}
