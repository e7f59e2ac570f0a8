/*
 * Tests how ErrorValidator and CheckError report errors through a WinForms error provider. Each
 * rule fails while its text box holds fewer characters than its own message. The tests cover a
 * check of every rule, a check limited to one control, and a single rule checked on its own.
 */
using System.Windows.Forms;
using CyneRex.GlobalControls.ErrorValidator;
using DevExpress.XtraEditors.DXErrorProvider;
using Xunit;

public class ErrorValidatorTests
{
    readonly TextBox a = new TextBox(), b = new TextBox();
    readonly DXErrorProvider provider = new DXErrorProvider();

    /// <summary>
    /// With "x" in the box, the "AB" rule fails because 1 &lt; 2, while the "A" rule passes.
    /// </summary>
    static CheckError Rule(TextBox box, string text) =>
        new CheckError { Control = box, HasError = () => box.Text.Length < text.Length, ErrorText = text };

    [Fact]
    public void ChecksWholeForm()
    {
        var validator = new ErrorValidator { Rule(a, "AB"), Rule(a, "A"), Rule(b, "B") };
        a.Text = b.Text = "x";
        provider.SetError(b, "old");
        // Only a's "AB" rule fails, so a is expected to show "AB" and b's "old" to be cleared.
        Assert.True(validator.CheckAndShowErrors(provider));
        Assert.Equal("AB", provider.GetError(a));
        Assert.Equal("", provider.GetError(b));
        a.Text = "xy";
        Assert.False(validator.CheckAndShowErrors(provider));
    }

    [Fact]
    public void ChecksOneControl()
    {
        var validator = new ErrorValidator { Rule(a, "A"), Rule(a, "AB"), Rule(b, "B") };
        provider.SetError(b, "old");
        // Both of a's rules fail on empty text, yet the first one added is expected to win, and b
        // is left untouched.
        Assert.True(validator.CheckAndShowErrors(provider, a));
        Assert.Equal("A", provider.GetError(a));
        Assert.Equal("old", provider.GetError(b));
    }

    [Fact]
    public void ChecksOneRule()
    {
        var rule = Rule(a, "A");
        // With the extra true argument, a failure is reported but no text is shown.
        Assert.True(rule.CheckAndShowErrorsForControl(provider, true));
        Assert.Equal("", provider.GetError(a));
        Assert.True(rule.CheckAndShowErrorsForControl(provider));
        Assert.Equal("A", provider.GetError(a));
        rule.ErrorText = "";
        // An empty message makes the length test 0 < 0, so the rule passes and the error clears.
        Assert.False(rule.CheckAndShowErrorsForControl(provider));
        Assert.Equal("", provider.GetError(a));
    }
}
