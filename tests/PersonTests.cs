using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DeviceBoxManagement.Tests
{
    public class PersonTests
    {
        public PersonTests()
        {
            StandIn.Choose();
        }

        internal static string AddPersons(string name, string card)
        {
            PersonManagement personManagement = new PersonManagement();
            JObject answer = StandIn.Send(personManagement.InitForAddPersons(name, card), personManagement.URL, personManagement.PostData);
            // Returns the GUID the device assigned, which callers use for lookups.
            return (string)answer["data"]["staffGUID"];
        }

        static JObject GetPerson(string GUID)
        {
            PersonManagement personManagement = new PersonManagement();
            return StandIn.Send(personManagement.InitForGetPersonByGUID(GUID), personManagement.URL, personManagement.PostData);
        }

        [Fact]
        public void AddPersonThenFindItByGuid()
        {
            // The quotes and backslash check that the request and the answer escape JSON special
            // characters both ways.
            PersonManagement personManagement = new PersonManagement { staffname = "张\"三\"", staffcardnumber = "C\\1001", staffcomment = "访客" };
            JObject answer = StandIn.Send(personManagement.InitForAddPerson(), personManagement.URL, personManagement.PostData);

            JObject person = (JObject)GetPerson((string)answer["data"]["staffGUID"])["data"];
            Assert.Equal("张\"三\"", (string)person["staffname"]);
            Assert.Equal("C\\1001", (string)person["staffcardnumber"]);
            Assert.Equal("访客", (string)person["staffcomment"]);
        }

        [Fact]
        public void AddPersonsSendsTheNameAndCardItIsGiven()
        {
            JObject person = (JObject)GetPerson(AddPersons("李\"四\"", "1002"))["data"];
            Assert.Equal("李\"四\"", (string)person["staffname"]);
            Assert.Equal("1002", (string)person["staffcardnumber"]);
        }

        [Fact]
        public void StaffListIsPagedFromOne()
        {
            AddPersons("王五", "1003");
            AddPersons("赵六", "1004");
            PersonManagement personManagement = new PersonManagement();
            // Asking for 1000 per page on page 1 fetches every stored person, which gives the
            // total count.
            JObject all = StandIn.Send(personManagement.InitForGetPersonParPage(1000, 1), personManagement.URL, personManagement.PostData);
            int count = ((JArray)all["data"]).Count;

            // With count-1 per page, page 2 holds only the last person. For example, 5 stored
            // gives pages of 4, and page 2 holds the fifth, which must be 赵六, added last.
            JObject last = StandIn.Send(personManagement.InitForGetPersonParPage(count - 1, 2), personManagement.URL, personManagement.PostData);
            Assert.Equal("赵六", (string)last["data"].Single()["staffname"]);
        }

        [Fact]
        public void DeletedPersonIsNoLongerFound()
        {
            string GUID = AddPersons("钱七", "1005");
            PersonManagement personManagement = new PersonManagement();
            // The result is 1 when the delete succeeds, and 0 once the lookup finds nothing.
            Assert.Equal(1, (int)StandIn.Send(personManagement.InitForDeletePerson(GUID), personManagement.URL, personManagement.PostData)["result"]);
            Assert.Equal(0, (int)GetPerson(GUID)["result"]);
        }

        [Fact]
        public void PhotoIsAddedToThePersonAndDeletedAgain()
        {
            string GUID = AddPersons("孙八", "1006");
            PersonManagement personManagement = new PersonManagement();
            JObject added = StandIn.Send(personManagement.InitForAddPhotoByGUID(GUID, "jpg", Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF })), personManagement.URL, personManagement.PostData);
            string photoid = (string)added["data"]["photoid"];
            // The photo id returned by the add must be the only photo listed on the person.
            Assert.Equal(photoid, (string)GetPerson(GUID)["data"]["photos"].Single()["photoid"]);

            StandIn.Send(personManagement.InitForDeletePhotoByGUID(GUID, photoid), personManagement.URL, personManagement.PostData);
            // After deleting by GUID and photo id, the photo list is empty.
            Assert.Empty(GetPerson(GUID)["data"]["photos"]);
        }

        [Fact]
        public void EmptyFieldsAreReportedSoNothingIsSent()
        {
            PersonManagement personManagement = new PersonManagement();
            // Messages from the multi-argument validators start with a space, with one segment per
            // failed check, while InitForAddPerson's message has no leading space.
            Assert.Equal(" 姓名或者卡号不能为空", personManagement.InitForAddPersons("", "1007"));
            Assert.Equal(" 姓名或者卡号不能为空", personManagement.InitForAddPersons("周九", ""));
            Assert.Equal("姓名或者卡号不能为空", new PersonManagement { staffname = "", staffcardnumber = "1008" }.InitForAddPerson());
            Assert.Equal(" GUID为空", personManagement.InitForDeletePerson(""));
            Assert.Equal(" 页码和每页人数均不得小于1", personManagement.InitForGetPersonParPage(0, 1));
            // Three empty fields give three segments in argument order.
            Assert.Equal(" GUID为空 图片类型为空 Base64为空", personManagement.InitForAddPhotoByGUID("", "", ""));
            Assert.Equal(" 照片ID为空", personManagement.InitForDeletePhotoByGUID("x", ""));
        }
    }
}
