/*
 * Runs the service clients against the servers started by Servers.Start. The first test seeds a
 * one-row table through Servers.Table, builds PubData from the data service URL's authority, then
 * adds, reads, updates, lists and deletes a row through PubData.EvraroService. The second test
 * opens two messaging clients on the same URL, checks that each sees the online sessions and the
 * local address, and waits for a string and a message object to reach the receiver.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using RalnoVan;
using RalnoVan.EVRAROService;
using RalnoVan.JTService;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part010Tests
    {
        [Fact]
        public void DataServiceClientAddsReadsUpdatesListsAndDeletesARow()
        {
            Servers.Start();
            DataTable table = new DataTable("t010_person");
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("名称", typeof(string));
            table.Columns.Add("sernum", typeof(int));
            // The seed row has id 1 and sernum 2, and the added row gets id 2 and sernum "1", so
            // ordering by sernum puts the new row first.
            table.Rows.Add(1, "甲", 2);
            Servers.Table(table);

            // Only the authority (host and port) of the configured URL is passed; the constructed
            // object is discarded, and the client is then read from the static EvraroService.
            new PubData(new Uri(Servers.Setting("DataServiceUrl")).Authority);
            EVRAROServiceClient service = PubData.EvraroService;
            long id = service.AddDataInfo(new[] { "名称", "sernum" }, new[] { "乙", "1" }, "t010_person", "id");
            Assert.Equal(2, id);
            // The lookup is by 名称 = 乙, and the rows come back in a table named "SQL".
            DataTable read = service.GetDataInfo("t010_person", "名称", "乙", "").Tables["SQL"];
            Assert.Equal(2, Convert.ToInt32(read.Rows.Cast<DataRow>().Single()["id"]));

            // The return value is the number of rows changed; a second update of a missing id is
            // not tried.
            Assert.Equal(1, service.UpdateDataInfo(new[] { "名称" }, new object[] { "丙" }, "t010_person", "id", id));
            DataTable all = service.GetAllDataInfoOrderBy("t010_person", "sernum").Tables["SQL"];
            Assert.Equal(new[] { "丙", "甲" }, all.Rows.Cast<DataRow>().Select(r => (string)r["名称"]));

            // Deleting the same id twice gives 1 then 0, so the result counts the rows removed,
            // and only the seed row is left.
            Assert.Equal(1, service.DelDataInfo("t010_person", "id", id));
            Assert.Equal(0, service.DelDataInfo("t010_person", "id", id));
            Assert.Single(service.GetAllDataInfoOrderBy("t010_person", "").Tables["SQL"].Rows.Cast<DataRow>());
        }

        [Fact]
        public void MessagingClientsReachEachOtherAndListBothSessions()
        {
            Servers.Start();
            string url = Servers.Setting("JTServiceUrl");
            // InitRemoteChannel is called once per client, and Client is read straight after each
            // call, so the test relies on each call leaving a new client in JTInstace.Client.
            JTInstace.InitRemoteChannel(url);
            IMWCFClient sender = JTInstace.Client;
            JTInstace.InitRemoteChannel(url);
            IMWCFClient receiver = JTInstace.Client;
            List<object> received = new List<object>();
            receiver.OnReceiveCommmonMessageEvent += m => { lock (received) received.Add(m); };
            receiver.OnReceiveSerializedMsgEvent += m => { lock (received) received.Add(m); };
            // The counts are lower bounds; the sender, queried after both clients exist, must see
            // at least two sessions.
            Assert.True(receiver.GetOnlineUser().Length >= 1);
            Assert.True(sender.GetOnlineUser().Length >= 2);
            Assert.Equal("127.0.0.1", receiver.GetClientIPAddress());

            sender.Send("你好");
            sender.Send(new JTMessageMsg { Head = MessageHead.MSG, Sender = "甲", Receiver = "乙" });
            // Polls up to 200 times at 25 ms, about five seconds, until both messages have
            // arrived; the handlers run outside the test thread, which is why the list is locked
            // both when adding and when asserting.
            for (int i = 0; i < 200 && received.Count < 2; i++)
                Thread.Sleep(25);
            lock (received)
            {
                Assert.Equal("你好", received.OfType<string>().Single());
                JTMessageMsg message = received.OfType<JTMessageMsg>().Single();
                Assert.Equal("乙", message.Receiver);
            }
        }
    }
}
