/*
 * Two plain data classes hold the reply of an SMS sending service: a numeric result code, a
 * description and, in the first class, two key strings. Each class starts with code 0 and empty
 * strings. ToString formats the fields into one log line, and GetComment turns a known code into a
 * fixed Korean message. Both classes keep their own copy of the same code table.
 */
using Newtonsoft.Json;

namespace ZenneLix.TimeKeeper
{
    public class PPurio_Response
    {
        public int code { get; set; }
        public string description { get; set; }
        public string refkey { get; set; }
        public string messagekey { get; set; }

        /// <summary>
        /// Code 0 matches none of the codes GetComment knows, so a fresh instance gives an empty
        /// comment until a real code is set.
        /// </summary>
        public PPurio_Response()
        {
            code = 0;
            description = string.Empty;
            refkey = string.Empty;
            messagekey = string.Empty;
        }
        /// <summary>
        /// string.Format prints a null field as empty text, so this line can still be built if a
        /// property was set to null after construction.
        /// </summary>
        public override string ToString()
        {
            return string.Format("SMS response code [{0}] description [{1}] refkey [{2}] messagekey [{3}]", code, description, refkey, messagekey);
        }

        /// <summary>
        /// The chain checks for exact matches. Any code outside the listed values, including the
        /// default 0, falls through and returns string.Empty, so callers should treat an empty
        /// result as an unknown code.
        /// </summary>
        public string GetComment()
        {
            string comment = string.Empty;

            // 1000 is the only code whose text reports success. The other listed codes (2000, 3000
            // to 3013, 5000, 5001 and 9000) all describe failures.
            if (code == 1000)          comment = "성공";
            else if (code == 2000) comment = "메시지가 유효하지 않음";
            else if (code == 3000) comment = "비즈 뿌리오 계정에 접속 허용 아이피가 등록되어있지 않음";
            else if (code == 3001) comment = "인증 토큰 발급 호출 시 Basic Authentication 정보가 유효하지 않음";
            else if (code == 3002) comment = "토큰이 유효하지 않음";
            else if (code == 3003) comment = "아이피가 유효하지 않음";
            else if (code == 3004) comment = "계정이 유효하지 않음";
            else if (code == 3005) comment = "인증 정보가 유효하지 않음 (";
            else if (code == 3006) comment = "비즈뿌리오 계정이 존재하지 않음";
            else if (code == 3007) comment = "비즈뿌리오 계정의 암호가 유효하지 않음";
            else if (code == 3008) comment = "비즈뿌리오에 허용된 접속 수를 초과함";
            else if (code == 3009) comment = "비즈뿌리오 계정이 중지 상태임";
            else if (code == 3010) comment = "비즈뿌리오 계정에 등록된 접속 허용 IP 와 일치하지 않음";
            else if (code == 3011) comment = "비즈뿌리오 내에서 알 수 없는 오류가 발생됨";
            else if (code == 3012) comment = "비즈뿌리오에 존재하지 않은 메시지 예 : 보관 주기 35 일이 지난 메시지";
            else if (code == 3013) comment = "완료 처리 되지 않은 메시지 예 통신사로부터 결과 미 수신";
            else if (code == 5000) comment = "전송 결과 재 요청 실패";
            else if (code == 5001) comment = "요청한 URI 리소스가 존재하지 않음";
            else if (code == 9000) comment = "알 수 없는 오류 발생";

            return comment;
        }
    }

    /// <summary>
    /// Uses the same code table as the class above but carries only the code and the description,
    /// without the two key fields.
    /// </summary>
    public class PPruio_ResponseEx
    {
        public int code { get; set; }
        public string description { get; set; }

        public PPruio_ResponseEx()
        {
            code = 0;
            description = string.Empty;
        }
        public override string ToString()
        {
            return string.Format("SMS response code [{0}] description [{1}]", code, description);
        }

        /// <summary>
        /// This is a duplicate of the table in the first class. A code added or changed there must
        /// be copied here by hand, or the two classes will give different comments.
        /// </summary>
        public string GetComment()
        {
            string comment = string.Empty;

            if (code == 1000)          comment = "성공";
            else if (code == 2000) comment = "메시지가 유효하지 않음";
            else if (code == 3000) comment = "비즈 뿌리오 계정에 접속 허용 아이피가 등록되어있지 않음";
            else if (code == 3001) comment = "인증 토큰 발급 호출 시 Basic Authentication 정보가 유효하지 않음";
            else if (code == 3002) comment = "토큰이 유효하지 않음";
            else if (code == 3003) comment = "아이피가 유효하지 않음";
            else if (code == 3004) comment = "계정이 유효하지 않음";
            else if (code == 3005) comment = "인증 정보가 유효하지 않음 (";
            else if (code == 3006) comment = "비즈뿌리오 계정이 존재하지 않음";
            else if (code == 3007) comment = "비즈뿌리오 계정의 암호가 유효하지 않음";
            else if (code == 3008) comment = "비즈뿌리오에 허용된 접속 수를 초과함";
            else if (code == 3009) comment = "비즈뿌리오 계정이 중지 상태임";
            else if (code == 3010) comment = "비즈뿌리오 계정에 등록된 접속 허용 IP 와 일치하지 않음";
            else if (code == 3011) comment = "비즈뿌리오 내에서 알 수 없는 오류가 발생됨";
            else if (code == 3012) comment = "비즈뿌리오에 존재하지 않은 메시지 예 : 보관 주기 35 일이 지난 메시지";
            else if (code == 3013) comment = "완료 처리 되지 않은 메시지 예 통신사로부터 결과 미 수신";
            else if (code == 5000) comment = "전송 결과 재 요청 실패";
            else if (code == 5001) comment = "요청한 URI 리소스가 존재하지 않음";
            else if (code == 9000) comment = "알 수 없는 오류 발생";

            return comment;
        }
    }
}
