/*
 * Calls the message services of the running host through Wcf.Create, then reads the recipient
 * tables back by SQL to see who each notice, canteen menu, homework or headmaster message reaches.
 * The constructor logs in and builds an organisation fixture whose grade, class and members the
 * tests target. Ours narrows each recipient list to those three members, so other rows in
 * Member_Info don't change the result. The last test stores a small picture through two services
 * and reads it back.
 */
using System;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The recipient lists (*Userlist_Info) that JALVIVIK.Bll NoticeBll, CanteenMenuBll, HomeworkBll and HeadmasterMessageBll
    /// build on MariaDB, through the running host: everyone, an organisation with its sub-organisations, one organisation,
    /// picked members; rebuilt on update, removed with the message; and the stored pictures.
    /// </summary>
    [Collection("Pages")]
    public class CampusRulesTests
    {
        readonly Campus.OrgRows org;

        public CampusRulesTests()
        {
            Pages.Login();
            org = Campus.Org("r");
        }

        /// <summary>The recipients among this test's three members (grade, class, closed), sorted.</summary>
        string Ours(string table, string key, string id)
        {
            // group_concat sorted by MemberID gives a comma list such as ClassMember,GradeMember;
            // no expected value in these tests ever includes the mx member.
            return Pages.Sql($"select group_concat(MemberID order by MemberID) from {table} where {key}=@p0 and MemberID in (@p1,@p2,@p3)", id, org.GradeMember, org.ClassMember, "mx" + org.Tag);
        }

        [Fact]
        public void NoticeAndCanteenMenuReachEveryoneTheOrgSubtreeOrOneOrg()
        {
            var notices = Wcf.Create<INoticeWcfService>();
            var menus = Wcf.Create<ICanteenMenuWcfService>();
            // The class member is written first, which relies on its ID sorting before the grade
            // member's in Ours.
            string both = org.ClassMember + "," + org.GradeMember;
            // Each case is (users, target, expected). 0 reaches everyone. 1 reaches the target
            // with its sub-organisations: Grade reaches both members, Class only its own. 2
            // reaches the target organisation alone, so Grade reaches only the grade member.
            foreach (var (users, target, expected) in new[] { (0, null, both), (1, org.Grade, both), (2, org.Grade, org.GradeMember), (1, org.Class, org.ClassMember) })
            {
                var n = new Notice_Info { ID = Guid.NewGuid().ToString(), NoticeUsers = users, NoticeUserID = target, NoticeContent = "规则", IsEnabled = 1 };
                Assert.True(notices.Insert(n));
                Assert.Equal(expected, Ours("NoticeUserlist_Info", "NoticeID", n.ID));
                var m = new CanteenMenu_Info { ID = Guid.NewGuid().ToString(), CanteenMenuUsers = users, CanteenMenuUserID = target, CanteenMenuContent = "规则", IsEnabled = 1 };
                Assert.True(menus.Insert(m));
                Assert.Equal(expected, Ours("CanteenMenuUserlist_Info", "CanteenMenuID", m.ID));
                if (users == 0)
                {
                    // For everyone, the list must hold exactly one row per member with MemberState
                    // above 1.
                    Assert.Equal(Pages.Sql("select count(*) from Member_Info where MemberState>1"), Pages.Sql("select count(*) from NoticeUserlist_Info where NoticeID=@p0", n.ID));
                    n.NoticeUsers = 2; n.NoticeUserID = org.Class;
                    // Updating to one organisation must bring the list down to exactly 1 row, so
                    // the update replaces the old rows rather than adding to them.
                    Assert.True(notices.Update(n));
                    Assert.Equal("1", Pages.Sql("select count(*) from NoticeUserlist_Info where NoticeID=@p0", n.ID));
                    // Notices are removed with Delete and menus with DeleteList; both must take
                    // their recipient rows with them.
                    Assert.True(notices.Delete(n.ID));
                    Assert.True(menus.DeleteList(m.ID));
                    Assert.Equal("0", Pages.Sql("select count(*) from NoticeUserlist_Info where NoticeID=@p0", n.ID));
                    Assert.Equal("0", Pages.Sql("select count(*) from CanteenMenuUserlist_Info where CanteenMenuID=@p0", m.ID));
                }
            }
        }

        [Fact]
        public void HomeworkAndHeadmasterMessageReachOneOrgOrPickedMembers()
        {
            var homework = Wcf.Create<IHomeworkWcfService>();
            var messages = Wcf.Create<IHeadmasterMessageWcfService>();
            // For homework, 0 means one organisation only, so a grade target reaches just the
            // grade member, unlike notices, where 0 means everyone.
            var h = new Homework_Info { ID = Guid.NewGuid().ToString(), HomeworkUsers = 0, HomeworkUserID = org.Grade, HomeworkContent = "规则", IsEnabled = 1 };
            Assert.True(homework.Insert(h));
            Assert.Equal(org.GradeMember, Ours("HomeworkUserlist_Info", "HomeworkID", h.ID));
            // With MessageUsers 1, the recipients come from MemberIDArray.
            var m = new HeadmasterMessage_Info { ID = Guid.NewGuid().ToString(), MessageUsers = 1, MemberIDArray = new[] { org.ClassMember, org.GradeMember }, MessageContent = "规则", IsEnabled = 1 };
            Assert.True(messages.Insert(m));
            Assert.Equal(org.ClassMember + "," + org.GradeMember, Ours("HeadmasterMessageUserlist_Info", "HeadmasterMessageID", m.ID));

            // Each update switches mode (homework to picked members, the message to one
            // organisation with MemberIDArray cleared), and the lists must follow.
            h.HomeworkUsers = 1; h.MemberIDArray = new[] { org.ClassMember };
            Assert.True(homework.Update(h));
            Assert.Equal(org.ClassMember, Ours("HomeworkUserlist_Info", "HomeworkID", h.ID));
            m.MessageUsers = 0; m.MessageUserID = org.Class; m.MemberIDArray = null;
            Assert.True(messages.Update(m));
            Assert.Equal(org.ClassMember, Ours("HeadmasterMessageUserlist_Info", "HeadmasterMessageID", m.ID));

            Assert.True(homework.DeleteList(h.ID));
            Assert.True(messages.Delete(m.ID));
            Assert.Equal("0", Pages.Sql("select count(*) from HomeworkUserlist_Info where HomeworkID=@p0", h.ID));
            Assert.Equal("0", Pages.Sql("select count(*) from HeadmasterMessageUserlist_Info where HeadmasterMessageID=@p0", m.ID));
        }

        [Fact]
        public void PicturesAreStoredOnTheHostAndReadBack()
        {
            string content = Convert.ToBase64String(new byte[] { 1, 2, 3 });
            var notices = Wcf.Create<INoticeWcfService>();
            // File.Exists runs in the test process, so the path the host returns must be reachable
            // from this machine.
            string path = notices.SaveImageFile("rule" + org.Tag + ".jpg", content);
            Assert.True(System.IO.File.Exists(path));
            Assert.Equal(content, notices.GetImageFile(path));
            Assert.Equal(content, Wcf.Create<IHomeworkWcfService>().GetImageFile(Wcf.Create<IHomeworkWcfService>().SaveImageFile("rule" + org.Tag + ".jpg", content)));
            // An empty path and a missing file both read back as an empty string.
            Assert.Equal("", notices.GetImageFile(""));
            Assert.Equal("", notices.GetImageFile(path + ".missing"));
        }
    }
}
