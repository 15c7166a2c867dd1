/*
 * xUnit tests that send area and permission requests built by AreaManagement and
 * PermissionManagement through StandIn.Send and check the JSON replies, plus two checks that send
 * nothing. xUnit makes a new instance for every test, so the constructor and StandIn.Choose run
 * each time. Tests create their own areas and persons and find them by the returned areaid or
 * staffGUID, so entries left by other tests don't matter.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DeviceBoxManagement.Tests
{
    public class AreaTests
    {
        public AreaTests()
        {
            StandIn.Choose();
        }

        static int AddArea(string name)
        {
            AreaManagement areaManagement = new AreaManagement();
            // Reads data.areaid from the reply; a reply without data makes this throw and the test
            // fail.
            return (int)StandIn.Send(areaManagement.IniForAddArea(name, "东门"), areaManagement.URL, areaManagement.PostData)["data"]["areaid"];
        }

        static JArray AreaList()
        {
            AreaManagement areaManagement = new AreaManagement();
            return (JArray)StandIn.Send(areaManagement.IniForGetAreaList(), areaManagement.URL, areaManagement.PostData)["data"];
        }

        [Fact]
        public void AddedAreaIsListed()
        {
            int areaid = AddArea("一号门");
            // Single by id both finds the new area and fails if it is listed twice or not at all.
            JToken area = AreaList().Single(a => (int)a["areaid"] == areaid);
            Assert.Equal("一号门", (string)area["areaname"]);
            Assert.Equal("东门", (string)area["areacomment"]);
        }

        [Fact]
        public void DeletedAreaLeavesTheList()
        {
            int areaid = AddArea("二号门");
            AreaManagement areaManagement = new AreaManagement();
            StandIn.Send(areaManagement.IniForDeleteArea(areaid), areaManagement.URL, areaManagement.PostData);
            Assert.DoesNotContain(AreaList(), a => (int)a["areaid"] == areaid);
        }

        [Fact]
        public void LinkedStaffAreListedByAreaUntilUnlinked()
        {
            int areaid = AddArea("三号门");
            string first = PersonTests.AddPersons("甲", "2001"), second = PersonTests.AddPersons("乙", "2002");
            PermissionManagement permissionManagement = new PermissionManagement();
            StandIn.Send(permissionManagement.IniForAddStaffAuthority(areaid, new[] { first, second }), permissionManagement.URL, permissionManagement.PostData);
            JObject linked = StandIn.Send(permissionManagement.IniForGetStaffListByAreaId(areaid, 10, 1), permissionManagement.URL, permissionManagement.PostData);
            // Expects the linked persons in the order they were added.
            Assert.Equal(new[] { first, second }, linked["data"].Select(s => (string)s["staffGUID"]));

            // Unlinking only the first must leave the second linked.
            StandIn.Send(permissionManagement.IniForDeleteStaffAuthority(areaid, new[] { first }), permissionManagement.URL, permissionManagement.PostData);
            linked = StandIn.Send(permissionManagement.IniForGetStaffListByAreaId(areaid, 10, 1), permissionManagement.URL, permissionManagement.PostData);
            Assert.Equal(new[] { second }, linked["data"].Select(s => (string)s["staffGUID"]));
        }

        [Fact]
        public void TurnStringFromArrayGivesAJsonArrayOfStrings()
        {
            PermissionManagement permissionManagement = new PermissionManagement();
            // Gives a JSON array of the strings; an empty input gives "[]".
            Assert.Equal("[\"a\",\"b\"]", permissionManagement.TurnStringFromArray(new[] { "a", "b" }));
            Assert.Equal("[]", permissionManagement.TurnStringFromArray(new string[0]));
        }

        [Fact]
        public void EmptyAreaNameAndMissingAreaIdAreReportedSoNothingIsSent()
        {
            AreaManagement areaManagement = new AreaManagement();
            // These are the messages SendRequest would show instead of sending; both begin with a
            // space.
            Assert.Equal(" 区域名称为空", areaManagement.IniForAddArea("", "东门"));
            Assert.Equal(" 为获取相应的区域ID", areaManagement.IniForDeleteArea(-1));
        }
    }
}
