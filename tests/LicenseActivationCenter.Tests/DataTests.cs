/*
 * Xunit facts for the database layer: projects, resources, users, the password generator, project
 * names with versions, the property comparer and the JSON of contract limits. Xunit creates the
 * class for each fact, so the constructor's OpenDb runs before every test, and counts such as
 * Single or 3 rely on it giving an empty database. Rows are written with Db.sql.Insert, which
 * fills in the auto-numbered Id, and are read back through the lac* helpers, so each round trip
 * checks both the column mapping and the query filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using Xunit;

namespace LicenseActivationCenter.Tests
{
    public class DataTests
    {
        public DataTests()
        {
            TestSupport.OpenDb();
        }

        /// <summary>
        /// Returns the inserted row, whose Id Insert has filled in, for later Get and Delete calls.
        /// </summary>
        static LacDataObjectResource Resource(int project, int category, int user, string name)
        {
            var r = new LacDataObjectResource { ProjectId = project, Category = category, UserId = user, Name = name };
            Db.sql.Insert(r);
            return r;
        }

        [Fact]
        public void ProjectsAreStoredAndFoundById()
        {
            // A UsageCounter of 4000000000 is above int.MaxValue, so the round trip checks that an
            // unsigned value survives the INTEGER column.
            var project = new LacDataObjectProject { Name = "App", GUID = "G1", UsageCounter = 4000000000, SessionPeriod = 1800 };
            Db.sql.Insert(project);
            Assert.True(project.Id > 0);

            var stored = lacProjects.Get(project.Id);
            Assert.Equal("App", stored.Name);
            Assert.Equal(4000000000u, stored.UsageCounter);
            Assert.Equal(1800, stored.SessionPeriod);
            // An equal UpdateTime shows that the DateTime is stored with all of its ticks.
            Assert.Equal(project.UpdateTime, stored.UpdateTime);
            Assert.Single(lacProjects.All());
            // An Id that was never inserted gives null rather than an exception.
            Assert.Null(lacProjects.Get(project.Id + 1));

            stored.Status = lacProjects.STATUS_Disabled;
            Db.sql.Update(stored);
            Assert.Equal(lacProjects.STATUS_Disabled, lacProjects.Get(project.Id).Status);
        }

        [Fact]
        public void ResourcesAreFilteredByProjectCategoryAndUser()
        {
            // Versions belong to no user, hence -1; the other rows split between users 7 and 8 and
            // between projects 1 and 2.
            var version = Resource(1, lacResources.CATEGORY_Version, -1, "1.0");
            Resource(1, lacResources.CATEGORY_Resource, 7, "mine");
            Resource(1, lacResources.CATEGORY_Resource, 8, "theirs");
            Resource(2, lacResources.CATEGORY_Resource, 7, "other project");

            // With no category or user given, every row of project 1 is returned.
            Assert.Equal(3, lacResources.All(1).Count);
            Assert.Equal(new[] { "1.0" }, lacResources.All(1, lacResources.CATEGORY_Version).Select(r => r.Name));
            // Category -1 acts as any category, so only user 7's row in project 1 is left.
            Assert.Equal(new[] { "mine" }, lacResources.All(1, -1, 7).Select(r => r.Name));
            Assert.Equal(new[] { "theirs" }, lacResources.All(1, lacResources.CATEGORY_Resource, 8).Select(r => r.Name));
            Assert.Equal("1.0", lacResources.Get(version.Id).Name);
            Assert.Null(lacResources.Get(-1));

            lacResources.Delete(version.Id);
            Assert.Equal(2, lacResources.All(1).Count);
            // Only user 7's rows in project 1 go; the later DeleteAll(1) clears the rest of
            // project 1, and project 2 is untouched.
            lacResources.DeleteAll(1, 7);
            Assert.Equal(new[] { "theirs" }, lacResources.All(1).Select(r => r.Name));
            lacResources.DeleteAll(1);
            Assert.Empty(lacResources.All(1));
            Assert.Single(lacResources.All(2));
        }

        [Fact]
        public void ResourceValuesComeBackAsStored()
        {
            // The blob holds the bytes 0 and 255, the edge byte values, and Comment is null, to
            // check that null does not come back as an empty string.
            var r = new LacDataObjectResource { RBlob = new byte[] { 0, 1, 255 }, Resource = "data", UsageCounter = 3, Comment = null };
            Db.sql.Insert(r);
            var stored = lacResources.Get(r.Id);
            Assert.Equal(new byte[] { 0, 1, 255 }, stored.RBlob);
            Assert.Equal("data", stored.Resource);
            Assert.Null(stored.Comment);
            Assert.Equal(r.CreationTime, stored.CreationTime);
            // Status is never set here, so the expected Disabled comes from the object's own
            // default.
            Assert.Equal(lacResources.STATUS_Disabled, stored.Status);
        }

        [Fact]
        public void StatusWordsCoverEveryValue()
        {
            // Values 0 to 3 map in order to the four words, with 3 as "Undefined".
            Assert.Equal(new[] { "Enabled", "Disabled", "Blocked", "Undefined" }, new[] { 0, 1, 2, 3 }.Select(lacResources.StatusToString));
        }

        [Fact]
        public void UserIsSavedAndReadBack()
        {
            var user = new LacDataObjectUser { ProjectId = 3, Name = "Ann", UseSubscribtion = true, SubscribtionFrom = new DateTime(1960, 5, 1), PromoUpdateTime = DateTime.MinValue };
            // The 1960 date already reads as 1970-01-01 before any storage, so the property itself
            // clamps it.
            Assert.Equal(new DateTime(1970, 1, 1), user.SubscribtionFrom);
            Db.sql.Insert(user);

            var stored = lacUsers.Get(user.Id);
            Assert.Equal("Ann", stored.Name);
            Assert.True(stored.UseSubscribtion);
            Assert.Equal(new DateTime(1970, 1, 1), stored.SubscribtionFrom);
            Assert.Equal(user.SubscribtionTo, stored.SubscribtionTo);
            // DateTime.MinValue is zero ticks and must round-trip unchanged.
            Assert.Equal(DateTime.MinValue, stored.PromoUpdateTime);
            Assert.Equal(lacUsers.STATUS_Disabled, stored.Status);
            Assert.Null(lacUsers.Get(user.Id + 1));
        }

        [Fact]
        public void CountryAndGroupListsDropBlanksAndRepeats()
        {
            // Five users: an empty country and a group of one space are meant to be dropped,
            // "Spain" repeats, and "spain" differs from it only in case.
            foreach (var u in new[] { Tuple.Create(1, "Spain", "b"), Tuple.Create(1, "", "a"), Tuple.Create(1, "Chile", "b"), Tuple.Create(2, "Spain", " "), Tuple.Create(2, "spain", "c") })
            {
                Db.sql.Insert(new LacDataObjectUser { ProjectId = u.Item1, Country = u.Item2, UserGroup = u.Item3 });
            }

            // Case-different names both stay, so repeats are matched with case; lower case sorts
            // before upper case, as culture-aware comparison orders them, not ordinal.
            Assert.Equal(new[] { "Chile", "spain", "Spain" }, lacUsers.CountryList());
            Assert.Equal(new[] { "a", "b", "c" }, lacUsers.GroupList());
            // Only project 1's groups: "c" belongs to project 2.
            Assert.Equal(new[] { "a", "b" }, lacUsers.GroupList(1));
            Assert.Equal(5, lacUsers.All().Count);
            Assert.Equal(2, lacUsers.All(2).Count);
        }

        [Fact]
        public void GeneratedPasswordsAvoidLookAlikeCharacters()
        {
            string password = lacUsers.GeneratePassword();
            Assert.Equal(10, password.Length);
            // The password must avoid l, 1, o, 0 and the hyphen.
            Assert.DoesNotContain(password, c => "l1o0-".IndexOf(c) >= 0);
        }

        [Fact]
        public void NameWithVersionJoinsTheStoredVersion()
        {
            var project = new LacDataObjectProject { Name = " App " };
            var version = Resource(1, lacResources.CATEGORY_Version, -1, "2.0 ");
            var blank = Resource(1, lacResources.CATEGORY_Version, -1, "");

            // Both the name " App " and the version "2.0 " are trimmed before being joined with
            // one space; a blank or unknown version leaves the name alone.
            Assert.Equal("App 2.0", project.NameWithVersion(version.Id));
            Assert.Equal("App", project.NameWithVersion(blank.Id));
            Assert.Equal("App", project.NameWithVersion(-5));
            Assert.Equal("App 2.0", project.NameWithVersion(version));
            Assert.Equal("App", project.NameWithVersion((LacDataObjectResource)null));
        }

        [Fact]
        public void PropertyComparerSortsBothWaysAndSwitchesProperty()
        {
            var rows = new List<LacDataObjectProject>
            {
                new LacDataObjectProject { Id = 2, Name = "b" },
                new LacDataObjectProject { Id = 3, Name = "a" },
                new LacDataObjectProject { Id = 1, Name = "c" },
            };
            var properties = TypeDescriptor.GetProperties(typeof(LacDataObjectProject));
            // One comparer is reused, and SetPropertyAndDirection switches both the property and
            // the direction between sorts.
            var comparer = new PropertyComparer<LacDataObjectProject>(properties["Id"], ListSortDirection.Ascending);
            rows.Sort(comparer);
            Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.Id));

            comparer.SetPropertyAndDirection(properties["Id"], ListSortDirection.Descending);
            rows.Sort(comparer);
            Assert.Equal(new[] { 3, 2, 1 }, rows.Select(r => r.Id));

            comparer.SetPropertyAndDirection(properties["Name"], ListSortDirection.Ascending);
            rows.Sort(comparer);
            Assert.Equal(new[] { "a", "b", "c" }, rows.Select(r => r.Name));
        }

        [Fact]
        public void ContractLimitsRoundTripThroughJson()
        {
            var limits = new JsonContractLimits { UseDateLimitation = true, DateLimitationTo = new DateTime(2030, 1, 2), ExecutionCountLimit = 5, UseActivationExpiredAfter = true, ActivationExpiredAfter = 30 };
            var copy = JsonConvert.DeserializeObject<JsonContractLimits>(JsonConvert.SerializeObject(limits));

            Assert.True(copy.UseDateLimitation);
            Assert.Equal(new DateTime(2030, 1, 2), copy.DateLimitationTo);
            // DateLimitationFrom, never set, comes back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, copy.DateLimitationFrom);
            Assert.Equal(5, copy.ExecutionCountLimit);
            // The count of 5 survives but its flag stays false, so each limit's value and its Use
            // flag are kept apart.
            Assert.False(copy.UseExecutionCountLimit);
            Assert.Equal(30, copy.ActivationExpiredAfter);
        }
    }
}
