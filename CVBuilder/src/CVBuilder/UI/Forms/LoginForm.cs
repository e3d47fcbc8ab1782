/*
 * Signs a user in and then opens PostForm. btnLogin_Click hands the two text boxes to SignIn.
 * SignIn scans every user from the users service for a name match, fetches that user's membership
 * record by UserId and has CheckPassword compare the password. Only then does it write the user
 * name, user id and a CV id into Program's static fields.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CVBuilder.Entities;
using aspnet_MembershipReference;
using aspnet_UsersReference;
using CurriculumVitaeReference;

namespace CVBuilder.UI.Forms
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A false result leaves the form open with the entered text so the user can try again;
            // only success closes it and shows PostForm.
            if (!SignIn(txtUserName.Text, txtPassword.Text))
            {
                MessageBox.Show("اسم المستخدم أو كلمة المرور غير صحيحة");
                return;
            }

            this.Close();
            PostForm postForm = new PostForm();
            postForm.Show();
        }

        /// <summary>
        /// Finds the member by user name and checks the password. On success sets
        /// Program.UserName, Program.JobSeeker and Program.CvId and returns true; otherwise
        /// changes nothing and returns false.
        /// </summary>
        internal static bool SignIn(string userName, string password)
        {
            aspnet_Users user = null;
            foreach (aspnet_Users u in new aspnet_UsersServiceClient().GetAll())
            {
                // The typed name is lowered before it is compared with LoweredUserName, so typing
                // "Admin" finds a user stored as "admin"; the first match ends the scan.
                if (u.LoweredUserName == userName.ToLower())
                {
                    user = u;
                    break;
                }
            }
            if (user == null)
            {
                return false;
            }

            aspnet_Membership member = new aspnet_MembershipServiceClient().GetById(user.UserId);
            if (member == null || !CheckPassword(member, password))
            {
                return false;
            }

            Program.UserName = user.UserName;
            Program.JobSeeker = user.UserId;

            CurriculumVitaeServiceClient cvClient = new CurriculumVitaeServiceClient();
            List<CurriculumVitae> cvs = cvClient.GetByJobSeeker(user.UserId);
            if (cvs != null && cvs.Count > 0)
            {
                // The first CV the service returns is used. With none, the id is one past the
                // largest existing CVId (41 gives 42), and nothing is saved here.
                Program.CvId = cvs[0].CVId;
            }
            else
            {
                Program.CvId = cvClient.GetMaxCVid() + 1;
            }
            return true;
        }

        /// <summary>
        /// PasswordFormat 0 keeps the password as clear text; 1 keeps the Base64 of SHA-1 over the
        /// decoded salt followed by the password's UTF-16LE bytes. Any other format is refused.
        /// </summary>
        internal static bool CheckPassword(aspnet_Membership member, string password)
        {
            if (member.PasswordFormat == 0)
            {
                return member.Password == password;
            }
            if (member.PasswordFormat == 1)
            {
                byte[] salt = Convert.FromBase64String(member.PasswordSalt);
                byte[] pass = Encoding.Unicode.GetBytes(password);
                // The salt bytes go first and the password follows: a 16-byte salt with the
                // password "ab" (4 UTF-16LE bytes) gives a 20-byte buffer, with the password
                // starting at offset 16.
                byte[] all = new byte[salt.Length + pass.Length];
                Buffer.BlockCopy(salt, 0, all, 0, salt.Length);
                Buffer.BlockCopy(pass, 0, all, salt.Length, pass.Length);
                using (SHA1 sha1 = SHA1.Create())
                {
                    // The stored and computed Base64 strings must match exactly, case included.
                    return member.Password == Convert.ToBase64String(sha1.ComputeHash(all));
                }
            }
            return false;
        }
    }
}
