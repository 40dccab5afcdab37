/*
 * Pins down the rules of the DataValid checkers by example: the empty string, digit lengths,
 * number and date ranges, reserved names, and the layouts of e-mail addresses, phone, mobile and
 * ID numbers.
 */
using EvreTec.CommonUtility;
using Xunit;

namespace EvnoRel.Tests
{
    public class DataValidTests
    {
        [Fact]
        public void EveryCheckerRefusesTheEmptyString()
        {
            Assert.False(DataValid.CheckInt(""));
            Assert.False(DataValid.CheckFloat(""));
            Assert.False(DataValid.CheckDate(""));
            Assert.False(DataValid.CheckEmail(""));
            Assert.False(DataValid.CheckInput("", 5));
            // Without a length, CheckInput accepts the empty string; with a length of 5 it refuses
            // it.
            Assert.True(DataValid.CheckInput(""));
        }

        [Fact]
        public void IntegersKeepToTheirLength()
        {
            // The length counts digits only: "-123" passes a length of 3, and "1234" fails it.
            Assert.True(DataValid.CheckInt("-123", 3));
            Assert.False(DataValid.CheckInt("1234", 3));
            // A length of 0 lets through input that the checks without a length refuse: "12a" and
            // "a b" pass here and fail further down.
            Assert.True(DataValid.CheckInt("12a", 0));
            Assert.True(DataValid.CheckInput("a b", 0));
            // A leading zero is refused, and nine digits are accepted.
            Assert.False(DataValid.CheckInt("0123"));
            Assert.True(DataValid.CheckInt("123456789"));
            Assert.False(DataValid.CheckInt("12a"));
        }

        [Fact]
        public void NumbersNeedTheirDigits()
        {
            Assert.True(DataValid.CheckFloat("1.5"));
            Assert.True(DataValid.CheckFloat("12"));
            Assert.True(DataValid.CheckFloat("5"));
            // A trailing point with no digit after it is refused.
            Assert.False(DataValid.CheckFloat("1."));
            // Age wants two digits ("05" passes, "5" and "100" fail), height takes "10" and "999"
            // but not a leading zero, and a post code needs six digits.
            Assert.True(DataValid.CheckAge("05"));
            Assert.False(DataValid.CheckAge("5"));
            Assert.False(DataValid.CheckAge("100"));
            Assert.True(DataValid.CheckHeight("10"));
            Assert.True(DataValid.CheckHeight("999"));
            Assert.False(DataValid.CheckHeight("099"));
            Assert.True(DataValid.CheckPost("100080"));
            Assert.False(DataValid.CheckPost("10008"));
        }

        [Fact]
        public void DatesAndTimesKeepToTheirRanges()
        {
            // A one-digit month, day or hour is allowed, and so is a two-digit year, while month
            // 13, day 32 and hour 24 are out of range.
            Assert.True(DataValid.CheckDateTime("2015-7-4 9:05:00"));
            Assert.True(DataValid.CheckDate("15-12-31"));
            Assert.False(DataValid.CheckDate("2015-13-01"));
            Assert.False(DataValid.CheckDate("2015-12-32"));
            Assert.True(DataValid.CheckTime("23:59:59"));
            Assert.False(DataValid.CheckTime("24:00:00"));
        }

        [Fact]
        public void NamesRefuseReservedWordsInAnyCase()
        {
            Assert.True(DataValid.CheckUsername("user_01"));
            // "abc", "Admin" and the nickname 管理员 are refused; six characters make a valid
            // password, five do not.
            Assert.False(DataValid.CheckUsername("abc"));
            Assert.False(DataValid.CheckUsername("Admin"));
            Assert.False(DataValid.CheckNickName("管理员"));
            Assert.True(DataValid.CheckNickName("小明"));
            Assert.False(DataValid.CheckPwd("abc12"));
            Assert.True(DataValid.CheckPwd("abc123"));
        }

        [Fact]
        public void AddressesAndNumbersFollowTheirLayouts()
        {
            Assert.True(DataValid.CheckEmail("a.b@example.com"));
            Assert.False(DataValid.CheckEmail("a@example"));
            // A landline needs the dash after the area code; an ID number has 15 or 18 digits, and
            // the 18th may be X but not Y.
            Assert.True(DataValid.CheckPhoneNum("010-12345678"));
            Assert.False(DataValid.CheckPhoneNum("01012345678"));
            Assert.True(DataValid.CheckMobile("13912345678"));
            Assert.False(DataValid.CheckMobile("1,123456789"));
            Assert.True(DataValid.CheckIDNum("110105491231002"));
            Assert.True(DataValid.CheckIDNum("110105194912310021"));
            Assert.True(DataValid.CheckIDNum("11010519491231002X"));
            Assert.False(DataValid.CheckIDNum("11010519491231002Y"));
            Assert.False(DataValid.CheckInput("a b"));
            Assert.False(DataValid.CheckInput("abcdef", 5));
            // The pattern matches "XX" although it is written in lower case.
            Assert.True(DataValid.CheckFormatter(@"^x+$", "XX"));
        }
    }
}
