/*
 * Account tests that talk to the running game server over TCP through TestClient. Register and
 * Login each send one request and block for the LoginMsgAck. Every test makes a fresh account with
 * NewAccount, so tests sharing the server never collide. The streak theory edits the stored Player
 * through the playerService bean between registering and logging in; this works because
 * DBServerPlayerService hands back the very objects it keeps.
 */
using System;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.msg.login;
using com.jalneza.selnero.msg;
using mjProtocolclient.selnero;
using com.jalneza.selnero.common;
using Xunit;

namespace GameServer.Tests
{
    public class AccountTests
    {
        public static string NewAccount()
        {
            // Takes twelve hex digits of a new GUID, so two calls practically never give the same
            // account.
            return "acc" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        public static LoginMsgAck Register(TestClient client, string account, string password = "secret")
        {
            RegisterPlayerMsg reg = new RegisterPlayerMsg();
            reg.account = account;
            reg.password = password;
            reg.nickname = "nick" + account;
            client.Send(reg);
            return client.Receive<LoginMsgAck>();
        }

        public static LoginMsgAck Login(TestClient client, string account, string password = "secret")
        {
            LoginMsg login = new LoginMsg();
            login.account = account;
            login.password = password;
            client.Send(login);
            return client.Receive<LoginMsgAck>();
        }

        [Fact]
        public void RegisterThenLoginOverTcp()
        {
            string account = NewAccount();
            using (TestClient client = new TestClient())
            {
                LoginMsgAck reg = Register(client, account);
                Assert.Equal(0, reg.result);
                // 1 marks the first login, and registering counts as one.
                Assert.Equal(1, reg.firstLogin);
                Assert.Equal(account, reg.player.Account);

                LoginMsgAck login = Login(client, account);
                Assert.Equal(0, login.result);
                // The same index shows that login found the player just registered.
                Assert.Equal(reg.player.PlayerIndex, login.player.PlayerIndex);
            }
        }

        [Fact]
        public void LoginAndRegistrationRefusalsCarryTheirCodes()
        {
            string account = NewAccount();
            using (TestClient client = new TestClient())
            {
                Assert.Equal(0, Register(client, account).result);
                // The expected refusal codes are 1012 for an account already taken, 1001 for a
                // wrong password and 1002 for an account that does not exist.
                Assert.Equal(1012, Register(client, account).result);
                Assert.Equal(1001, Login(client, account, "wrong").result);
                Assert.Equal(1002, Login(client, NewAccount()).result);

                CheckPlayerExist check = new CheckPlayerExist();
                check.account = account;
                client.Send(check);
                int taken = client.Receive<CheckPlayerExist>().result;
                check.account = NewAccount();
                client.Send(check);
                // CheckPlayerExist answers with the same 1012 for a taken account, and 0 for a
                // free one.
                int free = client.Receive<CheckPlayerExist>().result;
                Assert.Equal(1012, taken);
                Assert.Equal(0, free);
            }
        }

        [Fact]
        public void EachRegistrationTakesTheNextIndex()
        {
            using (TestClient client = new TestClient())
            {
                int first = Register(client, NewAccount()).player.PlayerIndex;
                int second = Register(client, NewAccount()).player.PlayerIndex;
                Assert.True(second > first);
                // Indexes of registered players start above 100000, and each registration takes a
                // larger one.
                Assert.True(first > 100000);
            }
        }

        [Theory]
        [InlineData(1, 2, 3)]   // logged in yesterday: the streak goes on
        [InlineData(1, 5, 1)]   // after five days it starts again
        [InlineData(3, 4, 1)]   // a day missed: back to one
        [InlineData(0, 4, 4)]   // again today: unchanged
        public void LoginStreakFollowsTheDays(int daysSinceLastLogin, int streakBefore, int streakAfter)
        {
            string account = NewAccount();
            using (TestClient client = new TestClient())
            {
                Register(client, account);
                // Changing this object changes what the next login reads, since the service keeps
                // no separate copy.
                Player pl = ((IDBServerPlayerService)SpringService.getBean("playerService")).getPlayerByAccount(account);
                pl.ContinueLanding = streakBefore;
                // Days are counted back from now, so each row's first number is how long ago the
                // last login was.
                pl.LastLoginTime = DateTime.Now.AddDays(-daysSinceLastLogin);
                Assert.Equal(streakAfter, Login(client, account).continueLanding);
            }
        }
    }
}
