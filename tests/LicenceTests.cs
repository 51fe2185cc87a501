/*
 * Checks that dai_ma_right returns false when nothing is registered and for codes that cannot be
 * decoded or have the wrong form. The second test writes testSomething.uuu and rrr directly and
 * resets both to empty in finally, because the first test expects them empty.
 */
using System;
using Frame;
using Xunit;

namespace Common.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void 未注册且没有加密狗时_dai_ma_right_为假()
        {
            Assert.Equal("", global_Set.reg_type);
            Assert.Equal("", testSomething.uuu);
            Assert.Equal("", testSomething.rrr);
            Assert.False(testSomething.dai_ma_right());
        }

        [Fact]
        public void 解不开或格式不对的注册码不算注册()
        {
            try
            {
                foreach (string code in new[] { "不是Base64", Convert.ToBase64String(new byte[16]), Convert.ToBase64String(new byte[5]) })
                {
                    testSomething.uuu = code;
                    testSomething.rrr = code;
                    Assert.False(testSomething.dai_ma_right());
                }
            }
            finally
            {
                testSomething.uuu = "";
                testSomething.rrr = "";
            }
        }
    }
}
