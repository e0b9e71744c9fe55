/*
 * Exercises homeForm through reflection on its private controls and handlers: listing and
 * filtering formulas, the timed intro, the parameter dialog and the about box. Each test gets a
 * fresh form shown under the invariant culture, so numbers parse and print with '.'. WhileModal
 * drives modal dialogs: its timer keeps ticking inside the dialog's message loop and passes each
 * new topmost form to the next step. Fill types values into a parameter dialog and queues its
 * Calculate click. Outcomes are read from the form's labels and lists, the clipboard and the
 * static fields on Program.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Quantitative_Geomorphology;
using Xunit;

public class homeFormTests : IDisposable
{
    private readonly homeForm form;

    // Made as Program.Main makes it; showing it runs its Load handler, which fills the lists.
    public homeFormTests()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        form = new homeForm();
        form.Show();
    }

    // Also lets the dialogs that it owned be finalized without reaching it.
    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Reads a private instance field of the form by name, cast to T.
    /// </summary>
    private T Control<T>(string name)
    {
        return (T)typeof(homeForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private void Call(string handler, object sender, EventArgs e)
    {
        typeof(homeForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender, e });
    }

    /// <summary>
    /// GetField's default binding finds Program's public static fields by name.
    /// </summary>
    private static FieldInfo ProgramField(string name)
    {
        return typeof(homeForm).Assembly.GetType("Quantitative_Geomorphology.Program").GetField(name);
    }

    private string[] Items(string listBox)
    {
        // Returns the items as text, in list order.
        return Control<ListBox>(listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    // Runs open, which shows a modal dialog, while a timer hands each step in turn the topmost
    // form. A failed step, or a dialog left open after the last one, closes every dialog so that
    // nothing hangs, and fails the test.
    private static void WhileModal(Action open, params Action<Form>[] steps)
    {
        // Counts the steps run; after a full run it equals steps.Length, which the final assertion
        // checks, so a dialog that never appeared fails the test.
        int next = 0;
        Exception failure = null;
        List<Form> dialogs = new List<Form>();
        // A Windows Forms timer ticks on the UI thread, and a modal dialog pumps messages, so
        // ticks keep coming while open() blocks.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            // The last open form is treated as the topmost. While it is homeForm, no dialog is up
            // yet, and the tick waits.
            Form top = Application.OpenForms[Application.OpenForms.Count - 1];
            if (top is homeForm)
                return;
            // Each dialog seen is recorded so that it is disposed even when a step fails.
            if (!dialogs.Contains(top))
                dialogs.Add(top);
            try
            {
                // A dialog still showing once every step has run counts as a failure.
                if (next == steps.Length)
                    throw new Exception(top.GetType().Name + " was left open");
                steps[next++](top);
            }
            catch (Exception ex)
            {
                // Only the first failure is kept.
                failure = failure ?? ex;
                // The list is copied, since closing a form changes Application.OpenForms.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is homeForm)).ToList())
                    dialog.Close();
            }
        };
        timer.Start();
        // Returns only when the modal dialog, and any dialog shown over it, has closed.
        open();
        timer.Stop();
        // Disposed here, since homeForm leaves some (the about box) to the finalizer, which under
        // Mono reaches their disposed owner.
        dialogs.ForEach(dialog => dialog.Dispose());
        if (failure != null)
            ExceptionDispatchInfo.Capture(failure).Throw();
        Assert.Equal(steps.Length, next);
    }

    private static void Fill(Form dialog, params string[] values)
    {
        // Rows stack downward in parameter order, so sorting by Top gives the boxes in that order.
        TextBox[] boxes = dialog.Controls.OfType<TextBox>().OrderBy(box => box.Top).ToArray();
        // This also checks the formula's parameter count.
        Assert.Equal(values.Length, boxes.Length);
        for (int i = 0; i < values.Length; i++)
            boxes[i].Text = values[i];
        // Clicked after this tick, so that the timer can tick again under a message box.
        Button calculateButton = dialog.Controls.OfType<Button>().Single();
        dialog.BeginInvoke((Action)calculateButton.PerformClick);
    }

    [Fact]
    public void LoadListsEveryCategoryAndFormula()
    {
        // All four categories, in the order the form lists them.
        Assert.Equal(new[] { "زمین ساخت فعال", "شکل حوضه", "ناهمواری", "ویژگی های شبکه زهکشی" }, Items("categoryListBox"));
        // Thirteen formulas in all when no category is selected.
        Assert.Equal(13, Items("formulaListBox").Length);
    }

    [Fact]
    public void CategoryListsItsFormulasAlone()
    {
        Control<ListBox>("categoryListBox").SelectedItem = "شکل حوضه";

        Assert.Equal(new[] { "ضریب شکل", "نسبت گردی" }, Items("formulaListBox"));
    }

    [Fact]
    public void SearchListsTheFormulasThatMatchEveryKeyword()
    {
        TextBox searchTextBox = Control<TextBox>("searchTextBox");
        Control<ListBox>("categoryListBox").SelectedItem = "ناهمواری";

        // By the names of the parameters, in formulaTag.
        searchTextBox.Text = "مساحت حوضه، طول";
        // Only formulas matching both keywords are kept, drawn from every category and not only
        // the selected one.
        Assert.Equal(new[] { "تراکم زهکشی", "ضریب شکل" }, Items("formulaListBox"));
        Assert.Equal(-1, Control<ListBox>("categoryListBox").SelectedIndex);

        // By the formula's name.
        searchTextBox.Text = "نسبت،ناهمواری";
        // Keywords split on '،' with or without a following space.
        Assert.Equal(new[] { "نسبت ناهمواری" }, Items("formulaListBox"));

        searchTextBox.Text = "";
        // An empty search brings back all 13.
        Assert.Equal(13, Items("formulaListBox").Length);
    }

    [Fact]
    public void IntroShowsEachLogoInTurnThenUncoversTheWindow()
    {
        string[] logos = { "anjomanPictureBox", "moassesePictureBox", "logoPictureBox" };
        for (int tick = 1; tick <= 90; tick++)
        {
            Call("startUpTimer_Tick", null, EventArgs.Empty);
            // Each logo shows for 30 ticks: the first on ticks 1–29, the second on 30–59 and the
            // third on 60–89. On tick 90, all of them and the white screen are hidden.
            int shown = tick < 30 ? 0 : tick < 60 ? 1 : tick < 90 ? 2 : -1;
            for (int i = 0; i < logos.Length; i++)
                Assert.Equal(i == shown, Control<PictureBox>(logos[i]).Visible);
            Assert.Equal(tick < 90, Control<PictureBox>("startUpWhiteScreen").Visible);
        }
    }

    [Fact]
    public void AssignParametersComputesTheFormulaAndTheResultIsCopied()
    {
        Control<ListBox>("formulaListBox").SelectedItem = "نسبت گردی";

        // 4 * pi * 10 / (20 * 20), rounded to five decimals.
        WhileModal(() => Control<Button>("assignParametersButton").PerformClick(), dialog => Fill(dialog, "10", "20"));
        Assert.Equal("0.31416", Control<Label>("resultLabel").Text);

        Control<Button>("copyToClipboardButton").PerformClick();
        Assert.Equal("0.31416", Clipboard.GetText());

        // A double-click as the mouse gives it, after which the list box raises its events again.
        ListBox formulaListBox = Control<ListBox>("formulaListBox");
        Rectangle item = formulaListBox.GetItemRectangle(formulaListBox.SelectedIndex);
        // Clicks set to 2 makes the list box take this as a double-click on the selected item.
        MouseEventArgs doubleClick = new MouseEventArgs(MouseButtons.Left, 2, item.X + 5, item.Y + 5, 0);
        WhileModal(() =>
        {
            // These handlers are protected, so they are invoked by reflection.
            foreach (string mouseEvent in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(mouseEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulaListBox, new object[] { doubleClick });
            // Lets the queued double-click run, which opens the dialog inside open().
            Application.DoEvents();
        }, dialog => Fill(dialog, "20", "20"));
        // 4·π·20 / (20·20) ≈ 0.62832.
        Assert.Equal("0.62832", Control<Label>("resultLabel").Text);
    }

    [Fact]
    public void AnEmptyParameterGivesAMessageAndNoResult()
    {
        ListBox formulaListBox = Control<ListBox>("formulaListBox");
        formulaListBox.SelectedItem = "ضریب شکل";
        // Preset to true, so the assertion below shows that opening the dialog resets it.
        ProgramField("calculateButtonClicked").SetValue(null, true);

        // Enter opens the dialog. The empty second value then brings up an error message, which is
        // closed, and the dialog, still open, is closed without calculating.
        WhileModal(() => Call("formulaListBox_KeyPress", formulaListBox, new KeyPressEventArgs('\r')),
            dialog => Fill(dialog, "10", ""),
            message => { Assert.IsNotType<assignParameters>(message); message.Close(); },
            dialog => { Assert.IsType<assignParameters>(dialog); dialog.Close(); });

        Assert.False((bool)ProgramField("calculateButtonClicked").GetValue(null));
        Assert.Equal("", Control<Label>("resultLabel").Text);
    }

    [Fact]
    public void InfoIconOpensTheAboutBox()
    {
        WhileModal(() => Call("aboutPictureBox_Click", null, EventArgs.Empty), dialog =>
        {
            Assert.IsType<about>(dialog);
            string[] texts = dialog.Controls.OfType<Label>().Select(label => label.Text).ToArray();
            Assert.Contains("ژئومورفولوژی کمی", texts);
            // ToString(3) gives major.minor.build.
            Assert.Contains(texts, text => text.Contains(typeof(about).Assembly.GetName().Version.ToString(3)));
            dialog.Close();
        });
    }
}
