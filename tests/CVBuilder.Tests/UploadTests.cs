/*
 * Covers sign-in and the upload of an entered CV through PostForm. Member writes a user row and a
 * membership row straight into the database. LoginForm.SignIn matches the user name in any letter
 * case, accepts a clear password for format 0 and a salted SHA-1 hash for format 1, and refuses
 * format 2. The upload tests fill tabs of an entered CV, reset Program.DB, sign in and call
 * PostForm's timer handler directly, then read the resulting rows through DataLayerTests.Scalar.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CVBuilder.Entities;
using CVBuilder.Service;
using CVBuilder.UI;
using CVBuilder.UI.Forms;
using Xunit;

namespace CVBuilder.Tests
{
    /// <summary>
    /// Upload: the sign-in rules and one upload through PostForm's own code.
    /// </summary>
    public class UploadTests
    {
        /// <summary>
        /// Gives each member a fresh user id and application id, stores the name both as given and
        /// lowered, and commits at once so that SignIn can find the member.
        /// </summary>
        private static Guid Member(string name, string password, int format, string salt)
        {
            Guid user = Guid.NewGuid();
            new aspnet_UsersService().Insert(new aspnet_Users { UserId = user, ApplicationId = Guid.NewGuid(), UserName = name, LoweredUserName = name.ToLower() });
            aspnet_MembershipService members = new aspnet_MembershipService();
            members.Insert(new aspnet_Membership { UserId = user, Password = password, PasswordFormat = format, PasswordSalt = salt });
            members.CommitChanges();
            return user;
        }

        [Fact]
        public void SignsInByTheMembersPasswordFormat()
        {
            Program.DB = new DBMethods();
            byte[] salt = { 1, 2, 3, 4 };
            // The format 1 password is the Base64 of SHA-1 over the salt bytes followed by the
            // password's UTF-16 bytes. The password has 6 characters, so it takes 12 bytes after
            // the 4 salt bytes, 16 in all.
            byte[] salted = new byte[4 + 12];
            salt.CopyTo(salted, 0);
            Encoding.Unicode.GetBytes("secret").CopyTo(salted, 4);
            Guid hashed = Member("Hashed", Convert.ToBase64String(SHA1.Create().ComputeHash(salted)), 1, Convert.ToBase64String(salt));
            Member("Clear", "secret", 0, null);
            Member("Other", "secret", 2, null);

            // A wrong password fails, an unknown name fails, and format 2 is refused even with the
            // right password.
            Assert.False(LoginForm.SignIn("hashed", "wrong"));
            Assert.False(LoginForm.SignIn("nobody", "secret"));
            Assert.False(LoginForm.SignIn("Other", "secret"));
            Assert.True(LoginForm.SignIn("Clear", "secret"));
            // A name in a different letter case still signs in, and a successful sign-in records
            // the member's id and the name as stored in Program.
            Assert.True(LoginForm.SignIn("HASHED", "secret"));
            Assert.Equal(hashed, Program.JobSeeker);
            Assert.Equal("Hashed", Program.UserName);
        }

        [Fact]
        public void UploadsTheEnteredCvUnderTheMemberAndUpdatesItTheNextTime()
        {
            MainWindow window = Ui.Enter("Uploaded CV");
            JobSeekerForm personal = Ui.Get<JobSeekerForm>(window, "jobSeekerForm1");
            Ui.Get<TextBox>(personal, "txtFirstName").Text = "Mona";
            Ui.Get<ComboBox>(personal, "lstDriveLicense").SelectedIndex = 1;
            // A city the site knows, so the rows carry its id.
            CityService cities = new CityService();
            cities.Insert(new City { CityId = 9401, CountryId = 1, arCityName = "المنصورة" });
            cities.CommitChanges();
            // The text must equal the name stored on city 9401 for the upload to carry that id, as
            // the CityId check at the end shows.
            Ui.Get<TextBox>(personal, "txtCityName").Text = "المنصورة";
            // Calls the file dialog's OK handler directly with the placeholder bitmap as the
            // chosen file, so the tab takes a photo without the dialog being shown.
            Ui.Get<OpenFileDialog>(personal, "ofdPhoto").FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Default.bmp");
            Ui.Call(personal, "ofdPhoto_FileOk", personal, new CancelEventArgs());
            Ui.Save(personal);
            // The job target is saved with both salary boxes left empty.
            CurriculumVitaeForm target = Ui.Get<CurriculumVitaeForm>(window, "curriculumVitaeForm1");
            Ui.Save(target);
            CVSkillForm skills = Ui.Get<CVSkillForm>(window, "cvSkillForm1");
            Ui.Add(skills, () => Ui.Get<TextBox>(skills, "txtSkillName").Text = "C#");

            // A new DBMethods opens the site connection, and ConnOpened confirms this before any
            // upload.
            Program.DB = new DBMethods();
            Assert.True(DBMethods.ConnOpened);
            Guid user = Member("Mona", "secret", 0, null);
            // Two uploads in a row: the second must update the member's CV rather than add one, so
            // only one CurriculumVitae row and one skill row remain.
            for (int upload = 0; upload < 2; upload++)
            {
                Assert.True(LoginForm.SignIn("mona", "secret"));
                PostForm post = new PostForm();
                // The photo's FTP upload stops at the refused trial, then the closing message shows.
                var texts = Ui.Answering(DialogResult.OK, () => Ui.Click(post, "tmrUpload_Tick"));
                Assert.Contains("refused", texts[0]);
                Assert.Equal("تم رفع السيرة الذاتية بنجاح", texts[texts.Count - 1]);
                post.Dispose();
            }

            Assert.Equal("Mona", DataLayerTests.Scalar("SELECT FirstName FROM JobSeeker WHERE JobSeekerId = '" + user + "'"));
            Assert.Equal(1L, DataLayerTests.Scalar("SELECT COUNT(*) FROM CurriculumVitae WHERE JobseekerId = '" + user + "'"));
            Assert.Equal(1L, DataLayerTests.Scalar("SELECT COUNT(*) FROM CVSkill WHERE CVId = " + Program.CvId));
            // The CV id that Program holds after the upload is the id of the member's only CV row.
            Assert.Equal(Program.CvId, new CurriculumVitaeService().GetByJobSeeker(user)[0].CVId);
            Assert.Equal(9401, DataLayerTests.Scalar("SELECT CityId FROM JobSeeker WHERE JobSeekerId = '" + user + "'"));
            // List index 1 for the driving licence is stored as 1 in HasDriveLicense.
            Assert.Equal(1, DataLayerTests.Scalar("SELECT HasDriveLicense FROM JobSeeker WHERE JobSeekerId = '" + user + "'"));
            window.Close();
        }

        [Fact]
        public void UploadsACvWithOnlyPersonalDataAndACityTheSiteDoesNotKnow()
        {
            // Only the personal tab is saved and its city matches no city row, yet the upload must
            // still succeed and keep the typed name in CityName.
            MainWindow window = Ui.Enter("Personal only CV");
            JobSeekerForm personal = Ui.Get<JobSeekerForm>(window, "jobSeekerForm1");
            Ui.Get<TextBox>(personal, "txtFirstName").Text = "Hala";
            Ui.Get<TextBox>(personal, "txtCityName").Text = "Unlisted Town";
            Ui.Save(personal);

            Program.DB = new DBMethods();
            Guid user = Member("Hala", "secret", 0, null);
            Assert.True(LoginForm.SignIn("hala", "secret"));
            PostForm post = new PostForm();
            var texts = Ui.Answering(DialogResult.OK, () => Ui.Click(post, "tmrUpload_Tick"));
            Assert.Equal("تم رفع السيرة الذاتية بنجاح", texts[texts.Count - 1]);
            Assert.Equal("Unlisted Town", DataLayerTests.Scalar("SELECT CityName FROM JobSeeker WHERE JobSeekerId = '" + user + "'"));
            post.Dispose();
            window.Close();
        }
    }
}
