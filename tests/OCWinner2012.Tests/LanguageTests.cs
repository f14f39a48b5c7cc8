/*
 * Loads the message table in English and then in Japanese, after InitSysMsgCodeVal, and checks
 * that every code has non-empty text in both languages and that the two lists differ.
 */
using System.Collections.Generic;
using Xunit;
using OCW = OCWinner2012.OCWinner2012;

namespace OCWinner2012.Tests
{
    public class LanguageTests
    {
        static List<string> AllMessages()
        {
            List<string> texts = new List<string>();
            // Codes run from 1 up to and including the edit-password error code, 153 in all as
            // asserted below.
            for (int code = 1; code <= OCW.MSGNUM_ERR_EDITPSWD_INPUT_FAILED; code++)
            {
                texts.Add(OCW.GetSysMsg(code));
            }
            return texts;
        }

        [Fact]
        public void EachLanguageNamesEveryCodeInItsOwnWords()
        {
            OCW.InitSysMsgCodeVal();
            OCW.SetSystemMessage_ENG();
            List<string> english = AllMessages();
            OCW.SetSystemMessage_JAP();
            List<string> japanese = AllMessages();

            Assert.Equal(153, english.Count);
            Assert.All(english, text => Assert.False(string.IsNullOrEmpty(text)));
            Assert.All(japanese, text => Assert.False(string.IsNullOrEmpty(text)));
            Assert.NotEqual(english, japanese);
        }
    }
}
