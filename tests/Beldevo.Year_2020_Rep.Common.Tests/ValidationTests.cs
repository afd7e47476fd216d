/*
 * Checks which values each field validator accepts or rejects, and the Message it sets when it
 * rejects one.
 */
using Beldevo.Year_2020_Rep.Common.Validation;
using Xunit;

namespace Beldevo.Year_2020_Rep.Common.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void SchoolNameRejectsWhitespaceOnlyAndAcceptsAName()
        {
            // A whitespace-only name and a null name are both rejected with the same message.
            ValidationBase validation = new SchoolNameValidation();
            Assert.False(validation.Validate("   "));
            Assert.Equal("学校名称不能为空", validation.Message);
            Assert.True(new SchoolNameValidation().Validate("第一中学"));
            var empty = new SchoolNameValidation();
            Assert.False(empty.Validate(null));
            Assert.Equal("学校名称不能为空", empty.Message);
        }

        [Theory]
        [InlineData(typeof(CXFLDMValidation), "城乡分类代码长度不小于2位")]
        [InlineData(typeof(LSGXDMValidation), "隶属关系代码长度不小于2位")]
        public void TwoCharacterCodesAcceptEmptyAndRejectOneCharacter(System.Type type, string message)
        {
            // Both code validators accept an empty value, so an absent code passes; a
            // one-character code fails and sets the message given for that type.
            var validation = (ValidationBase)System.Activator.CreateInstance(type);
            Assert.True(validation.Validate(""));
            Assert.True(validation.Validate("11"));
            Assert.False(validation.Validate("1"));
            Assert.Equal(message, validation.Message);
        }

        [Fact]
        public void SchoolCategoryAcceptsEmptyAndOneCharacter()
        {
            // Unlike the two code validators above, this one accepts a one-character category
            // code.
            ValidationBase validation = new XXLBDMValidation();
            Assert.True(validation.Validate(""));
            Assert.True(validation.Validate("3"));
        }
    }
}
