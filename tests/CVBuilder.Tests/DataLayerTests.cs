/*
 * Exercises the data layer against the PostgreSQL database named by the CVBuilder connection
 * string. Service objects queue inserts, updates and deletes, CommitChanges writes them, and
 * Scalar reads back through its own connection to confirm that rows really reached the database.
 * The assembly attribute turns off parallel runs for every test class, so tests that share the
 * database, the static Program fields and the open-forms list run one at a time. Fixed ids such as
 * 9101, 9201 and 9301 keep each test's rows apart. The last test needs no database and checks only
 * an entity's change tracking.
 */
using System;
using System.Configuration;
using CVBuilder.Entities;
using CVBuilder.Service;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CVBuilder.Tests
{
    /// <summary>
    /// The data layer as its callers use it: services over repositories over PostgreSQL.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Returns the first column of the first row of the query. PostgreSQL gives COUNT(*) back
        /// as a 64-bit integer, which is why callers compare with 2L, 1L or 0L; the upload tests
        /// reuse this method to check what the upload wrote.
        /// </summary>
        internal static object Scalar(string sql)
        {
            // A fresh connection sees only what was committed.
            using (NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CVBuilder"].ConnectionString))
            {
                connection.Open();
                return new NpgsqlCommand(sql, connection).ExecuteScalar();
            }
        }

        [Fact]
        public void ReferenceListsAreReadByTheirKeys()
        {
            // Rows are queued through four services but committed once, through the city service.
            // The Scalar count further down confirms that the city rows reached the database.
            CountryService countries = new CountryService();
            countries.Insert(new Country { CountryId = 9101, arCountryName = "مصر", enCountryName = "Egypt" });
            CityService cities = new CityService();
            cities.Insert(new City { CityId = 9101, CountryId = 9101, arCityName = "القاهرة", enCityName = "Cairo" });
            cities.Insert(new City { CityId = 9102, CountryId = 9101, arCityName = "طنطا", enCityName = "Tanta" });
            IndustryService industries = new IndustryService();
            industries.Insert(new Industry { IndustryId = 9101, enIndustryName = "IT" });
            SubIndustryService subIndustries = new SubIndustryService();
            subIndustries.Insert(new SubIndustry { SubIndustryId = 9101, IndustryId = 9101, enSubIndustryName = "Software" });
            cities.CommitChanges();

            Assert.Equal("Egypt", countries.GetById(9101).enCountryName);
            // Assert.Equal compares the arrays element by element, so GetByCountry must return the
            // cities in exactly this order, which matches both the insert order and the ids 9101,
            // 9102.
            Assert.Equal(new[] { "Cairo", "Tanta" }, cities.GetByCountry(9101).ConvertAll(c => c.enCityName).ToArray());
            Assert.Equal("Software", subIndustries.GetByIndustry(9101)[0].enSubIndustryName);
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM City WHERE CountryId = 9101"));
            // An id that matches no row gives null rather than an exception.
            Assert.Null(new LanguageService().GetById(-1));
        }

        [Fact]
        public void CvRecordsAreInsertedUpdatedAndDeleted()
        {
            // A fresh Guid gives a job seeker with no earlier CVs, so GetByJobSeeker(seeker)[0]
            // below can only be the CV inserted here.
            Guid seeker = Guid.NewGuid();
            CurriculumVitaeService cvs = new CurriculumVitaeService();
            cvs.Insert(new CurriculumVitae { CVId = 9201, JobseekerId = seeker, RequiredJobTitle = "Engineer", LastMonthSalary = 1500 });
            CVEducationService education = new CVEducationService();
            education.Insert(new CVEducation { EducationId = 9201, CVId = 9201, InstituteName = "Cairo University", CountryId = 1 });
            CVRequiredCountryService required = new CVRequiredCountryService();
            required.Insert(new CVRequiredCountry { CVId = 9201, CountryId = 1 });
            required.Insert(new CVRequiredCountry { CVId = 9201, CountryId = 2 });
            cvs.CommitChanges();
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM CurriculumVitae WHERE CVId = 9201"));

            // The CV is read back, changed and queued with Update. The Scalar after the second
            // commit proves the title was written, and GetById shows that the untouched salary
            // kept its value.
            CurriculumVitae cv = cvs.GetByJobSeeker(seeker)[0];
            cv.RequiredJobTitle = "Senior Engineer";
            cvs.Update(cv);
            cvs.CommitChanges();
            Assert.Equal("Senior Engineer", Scalar("SELECT RequiredJobTitle FROM CurriculumVitae WHERE CVId = 9201"));
            Assert.Equal(1500d, cvs.GetById(9201).LastMonthSalary);

            // A composite key: both parts pick the row.
            Assert.Equal(2, required.GetById(2, 9201).CountryId);
            // The arguments are country id first, then CV id; with country 3 no row matches and
            // null comes back.
            Assert.Null(required.GetById(3, 9201));
            // Three deletes are queued and then written by one commit. Only the required-country
            // row for country 2 goes, so the row for country 1 remains and the count below is 1,
            // even though the CV itself is gone.
            required.Delete(required.GetById(2, 9201));
            education.Delete(education.GetById(9201));
            cvs.Delete(cvs.GetById(9201));
            cvs.CommitChanges();
            Assert.Equal(1, required.GetByCurriculumVitae(9201).Count);
            Assert.Null(education.GetById(9201));
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM CurriculumVitae WHERE CVId = 9201"));
        }

        [Fact]
        public void JobSeekersMembersAndJobsAreStored()
        {
            // One Guid serves as the user id, the membership user id and the job seeker id, tying
            // the account, its membership row and the job seeker together.
            Guid user = Guid.NewGuid();
            new aspnet_UsersService().Insert(new aspnet_Users { UserId = user, UserName = "Ahmed", LoweredUserName = "ahmed", LastActivityDate = DateTime.Now });
            aspnet_MembershipService members = new aspnet_MembershipService();
            members.Insert(new aspnet_Membership { UserId = user, Password = "secret", PasswordFormat = 0, CreateDate = DateTime.Now });
            JobSeekerService seekers = new JobSeekerService();
            seekers.Insert(new JobSeeker { JobSeekerId = user, FirstName = "Ahmed", BirthDate = new DateTime(1990, 3, 5), CountryId = 1 });
            JobService jobs = new JobService();
            jobs.Insert(new Job { JobId = 9301, JobTitle = "Developer", JobCountryId = 1, CareerLevelId = 1 });
            new JobIndustryService().Insert(new JobIndustry { JobId = 9301, SubIndustryId = 4 });
            new JobResidenceLocationService().Insert(new JobResidenceLocation { JobId = 9301, CountryId = 5 });
            // The test relies on this one commit to write every row queued above, including those
            // queued through services that were created inline and not kept.
            jobs.CommitChanges();

            // Reads the stored password straight from the table to check that a format 0 password
            // is kept exactly as given.
            Assert.Equal("secret", Scalar("SELECT Password FROM aspnet_Membership WHERE UserId = '" + user + "'"));
            Assert.Equal(new DateTime(1990, 3, 5), seekers.GetById(user).BirthDate);
            // The two link services take their key parts in different orders: JobIndustry by job
            // then sub-industry, and JobResidenceLocation, on the next line, by country then job.
            Assert.Equal(4, new JobIndustryService().GetById(9301, 4).SubIndustryId);
            Assert.Equal(5, new JobResidenceLocationService().GetById(5, 9301).CountryId);
            // Country 1 may hold other jobs too, so Find picks this test's job by its id.
            Assert.Equal("Developer", jobs.GetByCountry(1).Find(j => j.JobId == 9301).JobTitle);
        }

        [Fact]
        public void EntitiesTrackTheirChanges()
        {
            // AcceptChanges fixes the current values as the baseline, any later assignment is
            // reported by property name, and CancelChanges restores the baseline values.
            City city = new City { CityId = 1, enCityName = "Cairo" };
            city.AcceptChanges();
            Assert.False(city.HasDataChanged());
            Assert.Empty(city.ChangedProperties());

            city.enCityName = "Giza";
            Assert.True(city.HasDataChanged());
            Assert.Equal(new[] { "enCityName" }, city.ChangedProperties());

            city.CancelChanges();
            Assert.Equal("Cairo", city.enCityName);
            Assert.False(city.HasDataChanged());
        }
    }
}
