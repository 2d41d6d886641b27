/*
 * Tests for the TorriDor.UI controls: star rating, drop-down calculator, warning box, recent item
 * and serial textbox. Each control is hosted alone on a plain form from UI.Show, with no database
 * or ticket windows. Input is made with PerformClick or by raising protected On... methods.
 * Results are read from child controls found by name and from the control's properties and events.
 * Each test closes its form at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TorriDor.UI;
using Xunit;

namespace IgnitionDesk.Tests
{
    public class TorriDorUITests
    {
        /// <summary>
        /// The two bitmaps are distinct objects, so comparing the star images by reference tells
        /// filled from empty.
        /// </summary>
        private static readonly Image Filled = new Bitmap(4, 4);
        private static readonly Image Empty = new Bitmap(4, 4);

        private static Rating NewRating(out Form form)
        {
            Rating rating = new Rating { RatingFilled = Filled, RatingEmpty = Empty };
            form = UI.Show(rating);
            return rating;
        }

        /// <summary>
        /// The stars are buttons named RatingValue_1 to RatingValue_5, returned in that order.
        /// </summary>
        private static Image[] Stars(Rating rating)
        {
            Image[] images = new Image[5];
            for (int i = 0; i < 5; i++)
                images[i] = UI.Find<ButtonX>(rating, "RatingValue_" + (i + 1)).Image;
            return images;
        }

        [Fact]
        public void Rating_StarClick_SetsValueAndRaisesEvent()
        {
            Form form;
            Rating rating = NewRating(out form);
            int raised = 0;
            rating.RatingClick += delegate { raised++; };

            UI.Find<ButtonX>(rating, "RatingValue_3").PerformClick();

            // Clicking the third star sets the value to 3, raises RatingClick once, and fills
            // stars one to three.
            Assert.Equal(3, rating.RatingValue);
            Assert.Equal(1, raised);
            Assert.Equal(new[] { Filled, Filled, Filled, Empty, Empty }, Stars(rating));
            form.Close();
        }

        [Fact]
        public void Rating_ReadOnly_IgnoresClicksAndHover()
        {
            Form form;
            Rating rating = NewRating(out form);
            rating.RatingValue = 2;
            rating.IsReadOnly = true;
            int raised = 0;
            rating.RatingClick += delegate { raised++; };
            ButtonX star5 = UI.Find<ButtonX>(rating, "RatingValue_5");

            // In read-only mode, neither the click nor the hover changes anything: the value stays
            // 2, no event is raised, and two stars stay filled.
            star5.PerformClick();
            UI.Raise(star5, "OnMouseEnter", EventArgs.Empty);

            Assert.Equal(2, rating.RatingValue);
            Assert.Equal(0, raised);
            Assert.Equal(new[] { Filled, Filled, Empty, Empty, Empty }, Stars(rating));
            form.Close();
        }

        [Fact]
        public void Rating_Hover_PreviewsWithoutCommitting()
        {
            Form form;
            Rating rating = NewRating(out form);
            rating.RatingValue = 1;
            ButtonX star4 = UI.Find<ButtonX>(rating, "RatingValue_4");

            // Hovering the fourth star previews four filled stars while the value stays 1. Leaving
            // the star restores the display to the value.
            UI.Raise(star4, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(new[] { Filled, Filled, Filled, Filled, Empty }, Stars(rating));
            Assert.Equal(1, rating.RatingValue);

            UI.Raise(star4, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(new[] { Filled, Empty, Empty, Empty, Empty }, Stars(rating));
            form.Close();
        }

        private static void Type(DropDownCalculator calculator, string keys)
        {
            // The keys go to the MaskedTextBox inside the MaskedTextBoxAdv, one OnKeyPress per
            // character.
            MaskedTextBox box = UI.Find<DevComponents.DotNetBar.Controls.MaskedTextBoxAdv>(calculator, "maskedTextBoxAdv1").MaskedTextBox;
            foreach (char c in keys)
                UI.Raise(box, "OnKeyPress", new KeyPressEventArgs(c));
        }

        [Fact]
        public void Calculator_EvaluatesLeftToRight_AndRepeatsEquals()
        {
            DropDownCalculator calculator = new DropDownCalculator();
            Form form = UI.Show(calculator);

            // Evaluation runs left to right with no precedence: 2+3 gives 5, then *4 gives 20, not
            // 14. A further = repeats the last *4, giving 80. Enter acts as = after -5, giving 75.
            // Typing 6 then = starts from 6 and repeats -5, giving 1.
            Type(calculator, "2+3*4=");
            Assert.Equal("20", calculator.Value);

            Type(calculator, "=");
            Assert.Equal("80", calculator.Value);

            Type(calculator, "-5\r");
            Assert.Equal("75", calculator.Value);

            Type(calculator, "6=");
            Assert.Equal("1", calculator.Value);
            form.Close();
        }

        [Fact]
        public void Calculator_Percent_AndClear()
        {
            DropDownCalculator calculator = new DropDownCalculator();
            Form form = UI.Show(calculator);

            // The percent key takes 15% of the first operand: 15% of 200 shows 30. Then = adds it,
            // giving 230.
            Type(calculator, "200+15%");
            Assert.Equal("30", calculator.Value);
            Type(calculator, "=");
            Assert.Equal("230", calculator.Value);

            calculator.AutoEvaluatePercentKey = true;
            // With AutoEvaluatePercentKey on, the percent key also finishes the sum: 10% of 230 is
            // 23, giving 253.
            Type(calculator, "+10%");
            Assert.Equal("253", calculator.Value);

            // Delete on key up clears the value to 0. After that, 7% with no pending operation
            // leaves 7.
            UI.Raise(UI.Find<DevComponents.DotNetBar.Controls.MaskedTextBoxAdv>(calculator, "maskedTextBoxAdv1").MaskedTextBox, "OnKeyUp", new KeyEventArgs(Keys.Delete));
            Assert.Equal("0", calculator.Value);
            Type(calculator, "7%");
            Assert.Equal("7", calculator.Value);
            form.Close();
        }

        [Fact]
        public void WarningBox_CloseHidesAndRaises_OptionsClickRaises()
        {
            WarningBox box = new WarningBox { WarningText = "Ticket is locked" };
            Form form = UI.Show(box);
            PanelEx options = UI.Find<PanelEx>(box, "PanelEx1");
            bool visibleAtClose = true;
            int optionClicks = 0;
            // The handler records Visible at the moment Close is raised. The final false shows the
            // box is hidden before the event fires.
            box.Close += delegate { visibleAtClose = box.Visible; };
            box.OptionsClick += delegate { optionClicks++; };

            // The options panel stays hidden until OptionsVisible is set.
            Assert.False(options.Visible);
            box.OptionsVisible = true;
            Assert.True(options.Visible);
            UI.Raise(options, "OnClick", EventArgs.Empty);
            Assert.Equal(1, optionClicks);

            UI.Find<ButtonX>(box, "btn_Close").PerformClick();
            Assert.False(box.Visible);
            Assert.False(visibleAtClose);
            form.Close();
        }

        [Fact]
        public void RecentItem_InContainer_ShowsTextAndFlipsPinBeforePinClick()
        {
            ItemPanel panel = new ItemPanel { Size = new Size(300, 100) };
            RecentItem item = new RecentItem { ItemText = "Ticket #7 - Ann Lee", Tag = 7 };
            panel.Items.Add(item);
            Form form = UI.Show(panel);
            // Layout, refresh and DoEvents let the recent item build and size its child buttons
            // before they are found and measured.
            panel.PerformLayout();
            panel.Refresh();
            Application.DoEvents();

            ButtonX itemButton = UI.Find<ButtonX>(panel, "RecentItem_Name");
            Assert.Equal("Ticket #7 - Ann Lee", itemButton.Text);
            Assert.Equal(21, itemButton.Height);

            bool? pinnedInHandler = null;
            int clicks = 0;
            item.PinClick += delegate { pinnedInHandler = item.IsPinned; };
            item.Click += delegate { clicks++; };

            ((ButtonX)itemButton.Controls[0]).PerformClick();
            Assert.True(pinnedInHandler);

            // The copy keeps the text and the pinned state. Clicking the copy's pin still runs the
            // handler attached to the original item, and that handler reads the original, which is
            // still pinned.
            RecentItem copy = (RecentItem)item.Copy();
            Assert.Equal("Ticket #7 - Ann Lee", copy.ItemText);
            Assert.True(copy.IsPinned);
            pinnedInHandler = null;
            copy.ButtonPin_Click(itemButton.Controls[0], EventArgs.Empty);
            Assert.True(pinnedInHandler);

            ((ButtonX)itemButton.Controls[0]).PerformClick();
            Assert.False(item.IsPinned);

            // Pin clicks did not raise Click, so clicking the name gives a count of exactly 1.
            itemButton.PerformClick();
            Assert.Equal(1, clicks);
            form.Close();
        }

        [Fact]
        public void SerialTextbox_Typing_RaisesSerialChangedWithText()
        {
            SerialTextbox serial = new SerialTextbox();
            Form form = UI.Show(serial);
            string seen = null;
            serial.SerialChanged += delegate { seen = serial.Serial; };

            TextBox box = (TextBox)serial.Controls[0];
            box.Focus();
            // Replacing the selected text changes the inner box's text, which raises SerialChanged
            // while Serial already holds the typed value.
            box.SelectedText = "ABCD-1234";

            Assert.Equal("ABCD-1234", seen);
            form.Close();
        }
    }
}
