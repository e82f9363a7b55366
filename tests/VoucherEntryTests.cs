/*
 * Drives the voucher form through its named controls as a user would, then checks what landed in
 * BangKeCTu. Find, Type and Click locate a control, change it, and pump the message loop so the
 * form's handlers run before the next step. Rows reads back the stored rows by voucher number.
 * Each test uses a GUID-based number, so rows from other tests or runs never match.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms.DetailFrms;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>The voucher form as a user works it, storing into BangKeCTu in the SQL Server stand-in.</summary>
    public class VoucherEntryTests
    {
        private static Control Find(Form form, string name)
        {
            // Searches nested containers; Single throws if the name matches no control or more
            // than one.
            return form.Controls.Find(name, true).Single();
        }

        private static void Type(Form form, string name, string text)
        {
            Find(form, name).Text = text;
            // Lets queued window messages run, so handlers reacting to the change finish before
            // the test goes on.
            Application.DoEvents();
        }

        private static void Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The stored rows of the voucher with that number: ID, MaDoiTuong, Tien, NgayCTu, NgayKy.</summary>
        private static string[][] Rows(string number)
        {
            string[][] table;
            // A false result from DARetrieve fails the test rather than returning an empty table.
            Assert.True(Booking.Db.DARetrieve("SELECT ID, MaDoiTuong, Tien, NgayCTu, NgayKy FROM BangKeCTu WHERE SoChungTuGhiSo = "
                + DBVar.EscByVarType(number, DBVar.Type.DBString), out table));
            return table;
        }

        private static BangKeChungTuFrm Open(string number)
        {
            BangKeChungTuFrm form = new BangKeChungTuFrm();
            // The form is shown first so its controls exist and respond before anything is typed.
            form.Show();
            Application.DoEvents();
            Type(form, "textEdit_soctghiso", number);
            return form;
        }

        [Fact]
        public void MainWindowOpensTheVoucherFormFromItsMenu()
        {
            using (MainFrm main = new MainFrm())
            {
                main.Show();
                main.MainMenuStrip.Items[0].PerformClick();
                Application.DoEvents();
                // Single fails if no voucher form opened, or if one from another test is still
                // open.
                BangKeChungTuFrm form = Application.OpenForms.OfType<BangKeChungTuFrm>().Single();
                Assert.Same(main, form.Owner);
                form.Close();
            }
        }

        [Fact]
        public void VoucherTypedInAndSavedTwiceIsOneUpdatedRow()
        {
            string number = "CT " + Guid.NewGuid();
            using (BangKeChungTuFrm form = Open(number))
            {
                Type(form, "textEdit_madt", "KH01");
                // Typed in the current culture like a user's input; the stored value is parsed
                // back invariantly.
                Type(form, "spinEdit_tien", 1500000.5m.ToString(CultureInfo.CurrentCulture));
                Type(form, "date_ngayctu", new DateTime(2026, 1, 2).ToString("d", CultureInfo.CurrentCulture));
                Click(form, "button_Save");
                string[][] rows = Rows(number);
                Assert.Equal("KH01", rows.Single()[1]);
                Assert.Equal(1500000.5m, decimal.Parse(rows[0][2], CultureInfo.InvariantCulture));
                Assert.Equal(new DateTime(2026, 1, 2), DateTime.Parse(rows[0][3], CultureInfo.InvariantCulture));
                // The signing date was never typed, so it must be stored as null.
                Assert.Null(rows[0][4]);
                Assert.False(form.ISNew);

                Type(form, "textEdit_madt", "KH02");
                Click(form, "button_Save");
                // Same ID with the new MaDoiTuong in a single row shows that the second save
                // updated the row instead of inserting one.
                Assert.Equal(new[] { rows[0][0], "KH02" }, Rows(number).Single().Take(2));

                Click(form, "button_Close");
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void AddStartsANewVoucherAndARefusedSaveKeepsItNew()
        {
            string number = "CT " + Guid.NewGuid();
            using (BangKeChungTuFrm form = Open(number))
            {
                Click(form, "button_Save");
                Click(form, "button_Add");
                Assert.True(form.ISNew);
                Assert.Equal("", Find(form, "textEdit_soctghiso").Text);
                Type(form, "textEdit_soctghiso", number);
                Click(form, "button_Save");
                // The save before Add and the save after it each store a row under the same
                // number, giving two distinct IDs.
                Assert.Equal(2, Rows(number).Select(r => r[0]).Distinct().Count());

                // A number longer than its column is refused; the failure is shown, and closed here.
                Click(form, "button_Add");
                Type(form, "textEdit_soctghiso", new string('x', 256));
                // PerformClick blocks inside the error message's modal loop; this UI-thread timer
                // closes every open form except the voucher form so the click can return.
                Timer closeMessage = new Timer { Interval = 200 };
                closeMessage.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        open.Close();
                    }
                };
                closeMessage.Start();
                Click(form, "button_Save");
                closeMessage.Stop();
                Assert.True(form.ISNew);
            }
        }
    }
}
