using System;
using System.Text.RegularExpressions;
namespace EvreTec.CommonUtility
{
    /// <summary>
	///数据验证类
	/// </summary>
    public class DataValid
    {
        #region "内部方法"

        /// <summary>
        /// 内部验证状态
        /// </summary>
        /// <param name="pattern">验证条件</param>
        /// <param name="strValue">发送验证字符串</param>
        /// <returns>bool</returns>
        private static bool Check(string pattern, string strValue)
        {
            // Empty input is refused here, so every checker rejects "" unless it returns earlier;
            // a null string throws on Length before any pattern runs.
            if (strValue.Length == 0)
                return false;

            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            if (!reg.IsMatch(strValue))
                return false;

            return true;
        }
        #endregion

        #region "公共方法"

        /// <summary>
        /// 自定义指定正则表达式验证
        /// </summary>
        /// <param name="pattern">正则表达式</param>
        /// <param name="strValue">验证的字符串</param>
        /// <returns></returns>
        public static bool CheckFormatter(string pattern, string strValue)
        {
            return Check(pattern, strValue);
        }

        /// <summary>
        /// 整型验证
        /// </summary>
        /// <param name="strValue">验证字符</param>
        /// <param name="length">验证长度,为-1时验证任意长度，为0时不作验证, 返回验证成功失败状态,成功为true，失败为false</param>
        /// <returns>bool</returns>
        public static bool CheckInt(string strValue, int length)
        {
            // A length of 0 skips the check.
            if (length == 0)
                return true;
            // A leading zero is refused.
            if (strValue.Length > 0 && strValue.Substring(0, 1) == "0")
                return false;
            bool flag = true;
            // A negative length allows any number of digits, with an optional leading minus. With
            // length 3 the pattern is ^\-?\d{1,3}$, so "-123" passes and "1234" fails.
            if (length < 0)
                flag = Check(@"^\-?\d+$", strValue);
            else
                flag = Check(@"^\-?\d{1," + length.ToString() + "}$", strValue);
            return flag;
        }

        /// <summary>
        /// 整形验证
        /// </summary>
        /// <param name="strValue">字符</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckInt(string strValue)
        {
            return CheckInt(strValue, -1);
        }

        /// <summary>
        /// 浮点数验证
        /// </summary>
        /// <param name="strValue">验证字符</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckFloat(string strValue)
        {
            // Digits with an optional fraction: "1.5", "12" and "5" pass, "1." and ".5" fail.
            return Check(@"^\d+(\.\d+)?$", strValue);
        }

        /// <summary>
        /// 时间日期验证
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckDateTime(string strValue)
        {
            // The year may be two digits or four digits starting 19 or 20. Month, day, hour,
            // minute and second may be one or two digits, so "2015-7-4 9:05:00" passes. The day
            // may be up to 31 in any month.
            return Check(@"^(19|20)?\d{2}-([1-9]|0[1-9]|1[0-2])-([1-9]|0[1-9]|[1-2][0-9]|3(0|1))\s(([0-1]?\d)|(2[0-3])):([0-5]?\d):([0-5]?\d)$", strValue);
        }

        /// <summary>
        /// 日期验证yyyy-mm-dd
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckDate(string strValue)
        {
            return Check(@"^(19|20)?\d{2}-([1-9]|0[1-9]|1[0-2])-([1-9]|0[1-9]|[1-2][0-9]|3(0|1))$", strValue);
        }

        /// <summary>
        /// 时间验证hh:mm:ss
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckTime(string strValue)
        {
            return Check(@"^(([0-1]?\d)|(2[0-3])):([0-5]?\d):([0-5]?\d)$", strValue);
        }

        /// <summary>
        /// 用户名验证,数字字母下划线的组合，4-16位
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckUsername(string strValue)
        {
            // In .NET, \w also matches non-ASCII letters and digits, so the 4–16 limit counts
            // characters, not bytes.
            bool flag = Check(@"^\w{4,16}$", strValue);
            if (flag)
            {
                // The string is lowercased only for this comparison, so reserved names are refused
                // in any letter case.
                strValue = strValue.ToLower();
                if (strValue == "administrator" || strValue == "admin" || strValue == "system" || strValue == "manage" || strValue == "management")
                    flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 用户密码验证，数字字母下划线的组合，6-16位
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckPwd(string strValue)
        {
            return Check(@"^\w{6,16}$", strValue);
        }

        /// <summary>
        /// Email验证
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckEmail(string strValue)
        {
            // The local part and domain are word-character runs joined by the listed separators,
            // and the address must end in a dot followed by a word-character run.
            return Check(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", strValue);
        }

        /// <summary>
        /// 输入框字符验证
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <param name="length">验证字符长度,为-1时不限制长度，为0时不作验证。保存至数据库时务必使用参数，防止SQL注入，能避免对特殊字符的验证。</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckInput(string strValue, int length)
        {
            if (length == 0)
                return true;
            bool flag = true;
            if (length < 0)
            {
                //允许空值
                if (strValue.Length == 0)
                    return true;
                // This refuses quote, @, *, backslash, % and any whitespace. Empty text passes
                // only on the unlimited path above; with a positive length the minimum is 1
                // character.
                flag = Check(@"^[^'@\*\\%\s]+$", strValue);
            }
            else
                flag = Check(@"^[^'@\*\\%\s]{1," + length.ToString() + "}$", strValue);
            return flag;
        }

        /// <summary>
        /// 输入框字符验证，不作长度验证
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckInput(string strValue)
        {
            return CheckInput(strValue, -1);
        }
        /// <summary>
        /// 验证身高
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果，成功true，失败false</returns>
        public static bool CheckHeight(string strValue)
        {
            // This accepts two or three digits with a non-zero first digit, so 10 to 999.
            return Check(@"^[1-9]{1}\d{1,2}$", strValue);
        }

        public static bool CheckMobile(string strValue)
        {
            return Check(@"^0{0,1}1[35][0-9]{9}$", strValue);
        }

        public static bool CheckAge(string strValue)
        {
            // Exactly two digits are required: "05" passes, "5" and "100" fail.
            return Check(@"^\d{2}$", strValue);
        }

        /// <summary>
        /// 昵称验证,数字字母下划线的组合，1-10位
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>返回验证结果,成功true,失败false</returns>
        public static bool CheckNickName(string strValue)
        {
            bool flag = Check(@"^\w{1,10}$", strValue);
            if (flag)
            {
                strValue = strValue.ToLower();
                // The Chinese reserved names are unchanged by ToLower and must match exactly.
                if (strValue == "administrator" || strValue == "admin" || strValue == "system" || strValue == "manage" || strValue == "management" || strValue == "系统管理员" || strValue == "管理员") 
                    flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 验证身份证号
        /// </summary>
        /// <param name="strValue">身份证号</param>
        /// <returns></returns>
        public static bool CheckIDNum(string strValue)
        {
            // Only a 15-character value uses the short layout. Every other length is checked
            // against the 18-character layout, whose last character is a digit or X.
            if (strValue.Length == 15)
            {
                return Check(@"^[1-9]\d{7}((0\d)|(1[0-2]))(([0|1|2]\d)|3[0-1])\d{3}$", strValue);
            }
            else
            {
                return Check(@"^[1-9]\d{5}[1-9]\d{3}((0\d)|(1[0-2]))(([0|1|2]\d)|3[0-1])\d{3}[\dX]$", strValue);
            }

        }

        /// <summary>
        /// 验证电话号码
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool CheckPhoneNum(string strValue)
        {
            // An area code of 3 or 4 digits, a hyphen, then 7 or 8 digits, for example
            // "010-12345678".
            return Check(@"^\d{3,4}-\d{7,8}$", strValue);
        }

        /// <summary>
        /// 验证邮政编码
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool CheckPost(string strValue)
        {
            return Check(@"^\d{6}$", strValue);
        }
        #endregion

    }
}
