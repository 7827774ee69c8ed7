/*
 * Exercises the categories screen, where a combo of category names filters a grid of
 * sub-categories and a clicked row fills the name, sub-category and comment fields for update and
 * delete. Open returns the first MDI child after the menu click, and ClickRow selects a row's
 * categorySplit cell and calls the grid's cell-click handler. The tests then check the grid rows,
 * the field texts and the category table.
 */
using System;
using System.Windows.Forms;
using WindowsApplication2.Category;
using Xunit;

namespace HouseKeeper.Tests
{
    public class CategoriesTests
    {
        static Category_Start Open()
        {
            return (Category_Start)Ui.Click("&Categories").MdiChildren[0];
        }

        static void ClickRow(Category_Start screen, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(screen, "dataGridView1");
            // The current cell moves before the handler runs, as a real click would do, and the
            // event names column 2 of that row.
            grid.CurrentCell = grid.Rows[row].Cells["categorySplit"];
            Ui.Call(screen, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(2, row));
        }

        [Fact]
        public void PickingACategoryListsItsSubCategoriesAndARowFillsTheFields()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO category (categoryName, categorySplit, Comment) VALUES ('Car', 'Repair', ''), ('Car', 'Fuel', 'weekly'), ('Home', 'Rent', '')");
                Category_Start screen = Open();
                ComboBox combo = Ui.Get<ComboBox>(screen, "txtcategoryName");
                DataGridView grid = Ui.Get<DataGridView>(screen, "dataGridView1");
                // No category is chosen yet, so all three rows are listed.
                Assert.Equal(3, grid.Rows.Count);
                combo.SelectedIndex = 1;
                // Index 1 is Home, which has only Rent.
                Assert.Equal(1, grid.Rows.Count);
                combo.SelectedIndex = 0;
                // Fuel comes before Repair although it was inserted after it, so the rows are
                // ordered by sub-category.
                Assert.Equal(new[] { "Fuel", "Repair" }, new[] { grid.Rows[0].Cells["categorySplit"].Value, grid.Rows[1].Cells["categorySplit"].Value });
                ClickRow(screen, 0);
                Assert.Equal("Car", combo.Text);
                Assert.Equal("Fuel", Ui.Get<TextBox>(screen, "txtcategorySplit").Text);
                Assert.Equal("weekly", Ui.Get<TextBox>(screen, "txtComment").Text);
                // a row of another category than the combo's: Update changes that record only
                Ui.Sql("INSERT INTO category (categoryName, categorySplit) VALUES ('Home', 'Power')");
                // Opened again so that the grid includes the row just added by SQL.
                screen = Open();
                ClickRow(screen, 2);
                Ui.Get<TextBox>(screen, "txtcategorySplit").Text = "Flat";
                Ui.Call(screen, "btnUpdateRecord_Click", null, EventArgs.Empty);
                // Rent, the third row inserted, became Flat, and the other rows are untouched.
                Assert.Equal("Repair,Fuel,Flat,Power", Ui.Scalar("SELECT group_concat(categorySplit) FROM category"));
            });
        }

        [Fact]
        public void AddUpdateAndDeleteASubCategory()
        {
            Ui.Run(() =>
            {
                Category_Start screen = Open();
                ComboBox combo = Ui.Get<ComboBox>(screen, "txtcategoryName");
                TextBox split = Ui.Get<TextBox>(screen, "txtcategorySplit");
                Func<object> count = () => Ui.Scalar("SELECT COUNT(*) FROM category");
                split.Text = "Bread";
                Ui.Call(screen, "btnNewRecord_Click", null, EventArgs.Empty);
                // With no category name nothing is saved, and an error is shown instead.
                Assert.Equal(0L, count());
                Assert.NotEqual("", Ui.Get<RichTextBox>(screen, "errorMessage").Text);

                combo.Text = "Food";
                split.Text = "Bread";
                Ui.Get<TextBox>(screen, "txtComment").Text = "daily";
                Ui.Call(screen, "btnNewRecord_Click", null, EventArgs.Empty);
                Assert.Equal("Food|Bread|daily", Ui.Scalar("SELECT categoryName || '|' || categorySplit || '|' || Comment FROM category"));
                // The sub-category field is cleared after a successful add.
                Assert.Equal("", split.Text);

                ClickRow(screen, 0);
                split.Text = "Rolls";
                Ui.Call(screen, "btnUpdateRecord_Click", null, EventArgs.Empty);
                Assert.Equal("Rolls", Ui.Scalar("SELECT categorySplit FROM category"));

                Ui.MessageAnswer = DialogResult.No;
                Ui.Call(screen, "btnDeleteRecord_Click", null, EventArgs.Empty);
                // The declined delete leaves the row in place.
                Assert.Equal(1L, count());
                Ui.MessageAnswer = DialogResult.Yes;
                ClickRow(screen, 0);
                Ui.Call(screen, "btnDeleteRecord_Click", null, EventArgs.Empty);
                Assert.Equal(0L, count());
            });
        }
    }
}
