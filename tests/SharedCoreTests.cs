/*
 * Exercises three parts of the Shared library in isolation: SpreadsheetReader parsing
 * tab-separated sheets from a string, StateMachine ordering its enter, update and exit callbacks,
 * and NetworkClient exchanging NetPackets with a TcpListener on loopback. The state machine test
 * logs each callback into a list and compares the whole sequence, so callback order is what is
 * checked. The network test plays the server by hand, writing with NetPacket.Write and reading
 * with NetPacket.Read on the accepted socket, and it keeps calling client.Update until the packet
 * handler has fired.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Xna.Framework;
using Shared;
using Xunit;

public class SharedCoreTests
{
    enum Fruit { None, Apple, Pear }

    [Fact]
    public void SpreadsheetReaderGivesDefaultsForMissingCellsAndParsesEnums()
    {
        // A bracketed line opens a sheet, the next line names its tab-separated columns, and data
        // rows follow; row "second" has every cell after Name empty.
        string text = "[Fruits]\nName\tCount\tWeight\tFresh\tKind\n" +
                      "first\t3\t1.5\ttrue\tPear\n" +
                      "second\t\t\t\t\n" +
                      "[Other]\nKey\nk\n";
        SpreadsheetReader reader = new SpreadsheetReader("Test", text);

        // Sheets keep their order in the text, and the first one is expected to be selected
        // without setting Sheet.
        Assert.Equal(new[] { "Fruits", "Other" }, reader.Sheets);
        Assert.Equal("Fruits", reader.Sheet);
        // The header line is not counted, so Fruits has two data rows.
        Assert.Equal(2, reader.GetNumRows("Fruits"));
        Assert.Equal(3, reader.GetInt("Count", 0, -1));
        Assert.Equal(1.5f, reader.GetFloat("Weight", 0, 0f));
        Assert.True(reader.GetBool("Fresh", 0, false));
        Assert.Equal(Fruit.Pear, reader.GetEnum("Kind", 0, Fruit.None));
        // An empty cell yields the caller's default, not zero.
        Assert.Equal(-1, reader.GetInt("Count", 1, -1));
        Assert.Equal("none", reader.GetString("Kind", 1, "none"));
        // The empty Kind cell returns the given default, Apple, not the enum's first member None.
        Assert.Equal(Fruit.Apple, reader.GetEnum("Kind", 1, Fruit.Apple));
        // A missing column and an out-of-range row, index 5 of 2, both fall back to the default.
        Assert.Equal("dflt", reader.GetString("NoSuchColumn", 0, "dflt"));
        Assert.Equal(7, reader.GetInt("Count", 5, 7));

        reader.Sheet = "Other";
        Assert.Equal(1, reader.RowsInSheet);
        Assert.Equal("k", reader.GetString("Key", 0));
    }

    [Fact]
    public void StateMachineRunsExitEntryAndUpdateInOrderAndHonoursWaitTime()
    {
        List<string> log = new List<string>();
        StateMachine sm = new StateMachine("test", StateMachine.SM_Mode.Normal);
        sm.AddState(new StateMachine.SMState("A", prev => log.Add("enterA<" + prev), () => log.Add("updateA"), next => log.Add("exitA>" + next)));
        sm.AddState(new StateMachine.SMState("B", prev => { log.Add("enterB<" + prev); sm.Transition("C"); }, () => log.Add("updateB"), next => log.Add("exitB>" + next)));
        // C has no exit callback, and its enter sets WaitTime to 1 second, which holds back its
        // updates below.
        sm.AddState(new StateMachine.SMState("C", prev => { log.Add("enterC<" + prev); sm.WaitTime = 1f; }, () => log.Add("updateC")));

        // No state is current yet, so A's enter logs an empty previous name.
        sm.Transition("A");
        sm.Update(0.1f);
        sm.Transition("B");
        Assert.True(sm.IsState("C"));
        // B's enter calls Transition itself, so B exits to C and C enters before the outer
        // Transition returns; no updateB is logged because Update is never called while B is
        // current.
        Assert.Equal(new[] { "enterA<", "updateA", "exitA>B", "enterB<A", "exitB>C", "enterC<B" }, log);

        log.Clear();
        // 0.6 of the 1-second wait has passed, so no update runs; after the second 0.6 the total
        // of 1.2 exceeds the wait and C updates.
        sm.Update(0.6f);
        Assert.Empty(log);
        sm.Update(0.6f);
        Assert.Equal(new[] { "updateC" }, log);
        // C is already current, so nothing is exited, entered or updated.
        sm.TransitionIfNot("C");
        Assert.Equal(new[] { "updateC" }, log);
    }

    [Fact]
    public void NetworkClientCarriesPacketsBothWaysOverLoopback()
    {
        // Port 0 lets the operating system choose a free port, which is read back from
        // LocalEndpoint for the client.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        NetworkClient client = new NetworkClient();
        try
        {
            List<NetPacket> received = new List<NetPacket>();
            client.Initialize();
            client.m_onPacketReceive += received.Add;
            client.ConnectToServer("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());

            using (TcpClient server = listener.AcceptTcpClient())
            {
                // Bounds the read of the client's packet to 5 seconds so a missing send fails the
                // test instead of hanging.
                server.ReceiveTimeout = 5000;
                BinaryWriter toClient = new BinaryWriter(server.GetStream());
                BinaryReader fromClient = new BinaryReader(server.GetStream());

                NetPacketLoadHole hole = new NetPacketLoadHole
                {
                    HoleName = "Hole3", HoleNumber = 2, HolePar = 4, TeeLocation = new Vector2(1, 2), TeeRight = true,
                    HoleLocation = new Vector2(30, -4), EnableWind = true, WindSpeed = 2.5f, WindDirection = new Vector2(0, 1),
                };
                NetPacket.Write(toClient, hole);

                // Polls the client every 5 ms for up to 5 seconds until its handler has added a
                // packet to received.
                DateTime deadline = DateTime.UtcNow.AddSeconds(5);
                while (received.Count == 0 && DateTime.UtcNow < deadline)
                {
                    client.Update();
                    System.Threading.Thread.Sleep(5);
                }

                NetPacketLoadHole got = Assert.IsType<NetPacketLoadHole>(Assert.Single(received));
                // Type and Class were not set in the initializer; the received packet is expected
                // to carry them anyway.
                Assert.Equal(PacketType.LOAD_HOLE, got.Header.Type);
                Assert.Equal(PacketClass.GAME, got.Class);
                Assert.Equal("Hole3", got.HoleName);
                Assert.Equal(2, got.HoleNumber);
                Assert.Equal(4, got.HolePar);
                Assert.Equal(new Vector2(1, 2), got.TeeLocation);
                Assert.True(got.TeeRight);
                Assert.Equal(new Vector2(30, -4), got.HoleLocation);
                Assert.True(got.EnableWind);
                Assert.Equal(2.5f, got.WindSpeed);
                Assert.Equal(new Vector2(0, 1), got.WindDirection);

                Assert.True(client.ConnectedToServer);
                // Arguments in order: player id, sim time, direction, power, putting flag and
                // right flag, matched one by one by the assertions that follow.
                client.SendPacket(new NetPacketBallStrike("p1", 12.5f, new Vector2(0.6f, 0.8f), 0.9f, false, true));
                NetPacketBallStrike strike = Assert.IsType<NetPacketBallStrike>(NetPacket.Read(fromClient));
                Assert.Equal("p1", strike.PlayerId);
                Assert.Equal(12.5f, strike.SimTime);
                Assert.Equal(new Vector2(0.6f, 0.8f), strike.Direction);
                Assert.Equal(0.9f, strike.Power);
                Assert.False(strike.IsPutting);
                Assert.True(strike.IsRight);
            }
        }
        finally
        {
            // Runs even when an assertion fails, so the client and listener are always shut down.
            client.Shutdown();
            listener.Stop();
        }
    }
}
