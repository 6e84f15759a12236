/*
 * Checks that encrypting and then decrypting a password returns the original text. It also checks
 * the 16-bit number-field parsers of AdminLogin and clsNumberField_ValidCheck against the same
 * eight cases.
 */
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void PasswordEncryptionRoundTrip()
        {
            var crypt = new clsEncrypt_Decrypt();
            // Includes a non-ASCII character so the round trip covers more than plain ASCII text.
            string encrypted = crypt.EncryptString("Pässw0rd!");
            Assert.NotEqual("Pässw0rd!", encrypted);
            Assert.Equal("Pässw0rd!", crypt.DecryptString(encrypted));
        }

        /// <summary>
        /// 32767 is short.MaxValue, so 32768 gives null and the type message. An empty value gives
        /// null without a message, and any field other than VacationDays_Allocated gives null.
        /// </summary>
        [Theory]
        [InlineData(false, "VacationDays_Allocated", "32767", (short)32767, false)]
        [InlineData(false, "VacationDays_Allocated", "", null, false)]
        [InlineData(false, "VacationDays_Allocated", "32768", null, true)]
        [InlineData(false, "Other", "15", null, false)]
        [InlineData(true, "VacationDays_Allocated", "32767", (short)32767, false)]
        [InlineData(true, "VacationDays_Allocated", "", null, false)]
        [InlineData(true, "VacationDays_Allocated", "32768", null, true)]
        [InlineData(true, "Other", "15", null, false)]
        public void NumberFieldCheck(bool adminLogin, string field, string value, object expected, bool message)
        {
            using (var boxes = new MessageBoxes())
            {
                short? result = adminLogin ? AdminLogin.Int16_Fields(field, value) : clsNumberField_ValidCheck.Int16_Fields(field, value);
                // Boxing the result lets a null short? compare with a null expected value, and
                // 32767 with the boxed short.
                Assert.Equal(expected, (object)result);
                Assert.Equal(message ? new[] { "Incorrect data type entered in Vacation Days Allocated." } : new string[0], boxes.Texts);
            }
        }
    }
}
