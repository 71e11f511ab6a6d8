/*
 * Runs the ship's bridge screen: each call to Process reads the clock, the current system and the
 * current entity. It then handles the general room menu, and after that either the self-destruct
 * key sequence or one of three panels chosen by GameState.bridgeInterface (1 for ship actions, 2
 * for local ships, anything else for stats). The actions against the current entity branch on
 * entity.type, post bridge chat, and often rewrite the entity's varB, which Zap later reads to
 * pick an outcome. Nearly all state lives in static GameState and in Sdars.availableActions, which
 * are rewritten every call. The instance itself keeps only the two timer timestamps and the
 * Random. Process is meant to be called repeatedly, because its timers compare the clock against
 * the stored timestamps.
 */
using System;

namespace Game
{
    internal class BridgeProcessor
    {
        /// <summary>
        /// Clock reading in milliseconds of the last encounter-animation step. It starts at 0, so
        /// the first check passes once the clock reads 50 or more.
        /// </summary>
        private long lastEncounterTick;
        /// <summary>
        /// Clock reading of the last cloud update, compared against a 200 ms interval. Like
        /// lastEncounterTick it starts at 0.
        /// </summary>
        private long lastCloudsUpdate;
        /// <summary>
        /// Used only by Grab, for the one-in-ten collectible roll and for the four loot-table rolls
        /// with their quantities.
        /// </summary>
        private readonly Random random;
        private Beeper beeper;
        private Input input;

        /// <summary>
        /// Keeps the shared input and beeper and creates an unseeded Random for this instance.
        /// </summary>
        public BridgeProcessor(Input input, Beeper beeper)
        {
            this.input = input;
            this.beeper = beeper;
            random = new Random();
        }

        /// <summary>
        /// Order matters here. The general controls run first, the menu availability flags are
        /// rewritten before any panel reads them, and the message timeout and timers run last,
        /// whatever panel or destruct state is active.
        /// </summary>
        public void Process()
        {
            // Read once and reused for the 30 second bridge-message timeout and both timers, so
            // they all see the same instant within one call.
            long currentTime = ProgramUtil.GetMillis();
            System currentSystem = PlayerUtil.GetCurrentSystem();
            // May be null when there is no current entity. Each action handler below either checks
            // for null or is reached only through a menu item whose availability needs a non-null
            // entity.
            Entity currentEntity = PlayerUtil.GetCurrentEntity(currentSystem);

            ProcessGeneralControls();

            // Actions 40 to 42 are the items that cycle the panels. They are disabled for as long
            // as the destruction system is on, so the panel stays fixed during the destruct
            // sequence.
            Sdars.availableActions[41]
                = Sdars.availableActions[42]
                = Sdars.availableActions[40]
                = !GameState.destructionSystemOn;

            // While the destruction system is on, none of the three panels handles input; only the
            // abort key and the code keys are read.
            if (GameState.destructionSystemOn)
            {
                ProcessSelfDestructControls();
            }
            else
            {
                // Any value other than 1 or 2, including 0 from the cycling in
                // ProcessContextControls, falls to the stats panel.
                switch (GameState.bridgeInterface)
                {
                    case 1:
                        ProcessContextControls(Sdars.BRIDGE_ACTIONS_CONTEXT_MENU);
                        ProcessActionControls(currentEntity);
                        break;
                    case 2:
                        ProcessContextControls(Sdars.BRIDGE_LOCAL_SHIPS_CONTEXT_MENU);
                        ProcessLocalShipsControls(currentSystem);
                        break;
                    default:
                        ProcessContextControls(Sdars.BRIDGE_STATS_CONTEXT_MENU);
                        break;
                }
            }

            // A value of -1 means no bridge message is pending. For example, a message stamped at
            // 100000 ms triggers ResetBridge on the first call at 130000 ms or later.
            if (GameState.lastBridgeMessageTime > -1 && currentTime >= GameState.lastBridgeMessageTime + 30000L)
            {
                ShipUtil.ResetBridge();
            }

            // Timers run even while self-destruct is active or input is locked, so ram and evasion
            // animations finish regardless of the panel.
            ProcessTimers(currentTime, currentEntity);
        }

        /// <summary>
        /// Handles leaving and zooming out. It does nothing while the player is typing or keys are
        /// locked, so text entry cannot trigger these actions.
        /// </summary>
        private void ProcessGeneralControls()
        {
            if (!ProgramState.typing && !ProgramState.keyLock)
            {
                // Action 39, the zoom-out item, is disabled while the destruction system is on,
                // matching the block on the B key below.
                Sdars.availableActions[39] = !GameState.destructionSystemOn;

                // Action 19 leaves for the corridor. Action 39 calls Transition with the current
                // zoom and 0, the same call the B key makes.
                switch (Sdars.GetAction(Sdars.ROOM_GENERAL_MENU))
                {
                    case 19:
                        Leave();
                        break;
                    case 39:
                        GameUtil.Transition(GameState.zoom, 0);
                        break;
                }

                // The V key only produces the warning here, and only while the destruction system
                // is on. Otherwise this method ignores it.
                if (input.vKey && GameState.destructionSystemOn)
                {
                    ProgramUtil.Message(ProgramState.language.GetText("cannotLeaveDestructOn"));
                }

                // The B key zooms out through the same Transition call as action 39, but it is
                // refused with a warning while the destruction system is on.
                if (input.bKey)
                {
                    if (GameState.destructionSystemOn)
                    {
                        ProgramUtil.Message(ProgramState.language.GetText("cannotLeaveDestructOn"));
                    }
                    else
                    {
                        GameUtil.Transition(GameState.zoom, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the keys while the destruction system is on. O aborts at any time. The code D, E,
        /// A, D is read only while no countdown is running.
        /// </summary>
        private void ProcessSelfDestructControls()
        {
            if (!ProgramState.keyLock && !ProgramState.typing)
            {
                // Abort is checked before the code keys, so O always clears the system, even
                // mid-code or during a countdown.
                if (input.oKey)
                {
                    AbortSelfDestruct();
                }

                // Once InitiateSelfDestruct has set the countdown above 0, further code keys are
                // ignored until the countdown is back at 0 or the sequence is aborted.
                if (GameState.destructionCountdown <= 0)
                {
                    // destructionCode is the number of correct keys entered so far and is kept in
                    // GameState across frames. A wrong key is ignored and does not reset progress,
                    // so entering D, X, E, A, D still completes the code. Each correct key beeps
                    // and advances by one; the fourth starts the countdown.
                    switch (GameState.destructionCode)
                    {
                        case 0:
                            if (input.dKey)
                            {
                                beeper.BeepAcknowledge();
                                GameState.destructionCode++;
                            }
                            break;
                        case 1:
                            if (input.eKey)
                            {
                                beeper.BeepAcknowledge();
                                GameState.destructionCode++;
                            }
                            break;
                        case 2:
                            if (input.aKey)
                            {
                                beeper.BeepAcknowledge();
                                GameState.destructionCode++;
                            }
                            break;
                        case 3:
                            if (input.dKey)
                            {
                                beeper.BeepAcknowledge();
                                InitiateSelfDestruct();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears all three destruct fields so that a later activation starts from an empty code
        /// and no countdown, then refreshes the interior countdown display.
        /// </summary>
        private void AbortSelfDestruct()
        {
            GameState.destructionSystemOn = false;
            GameState.destructionCountdown = 0;
            GameState.destructionCode = 0;

            InteriorUtil.UpdateInteriorCountdownReadout();
        }

        /// <summary>
        /// Starts the countdown at 30 and clears the entered code. destructionSystemOn stays true,
        /// so the panels stay blocked and O can still abort.
        /// </summary>
        private void InitiateSelfDestruct()
        {
            GameState.destructionCountdown = 30;
            GameState.destructionCode = 0;
            InteriorUtil.UpdateInteriorCountdownReadout();
        }

        /// <summary>
        /// Handles the context menu shared by all three panels. menu is the context menu array of
        /// the active panel, as passed in by Process.
        /// </summary>
        private void ProcessContextControls(SdarsButton[] menu)
        {
            if (!ProgramState.typing && !ProgramState.keyLock)
            {
                // Actions 40, 41 and 42 behave the same: each advances bridgeInterface through 0,
                // 1, 2 and back to 0. For example, from 2 the increment gives 3, which the wrap
                // below turns into 0.
                switch (Sdars.GetAction(menu))
                {
                    case 40:
                    case 41:
                    case 42:
                        // Sdars is reset before the panel changes, so no menu selection carries
                        // over into the next panel's menus.
                        Sdars.Reset();
                        GameState.bridgeInterface++;

                        // The bridge is reset on entering the local-ships panel only, not on
                        // entering the other two.
                        if (GameState.bridgeInterface == 2)
                        {
                            ShipUtil.ResetBridge();
                        }

                        if (GameState.bridgeInterface > 2)
                        {
                            GameState.bridgeInterface = 0;
                        }
                        break;
                    case 106:
                        InterfaceUtil.InitialiseSearchForShip();
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the actions panel. It rewrites the availability of Grab (47) and Zap (52) every
        /// frame, then sends the chosen action to its handler along with the possibly null current
        /// entity.
        /// </summary>
        private void ProcessActionControls(Entity currentEntity)
        {
            if (!ProgramState.keyLock && !ProgramState.typing)
            {
                // Grab needs an entity, an available body and addon 1. This is its only gate,
                // because Grab calls neither ActionUtil.CanPerform nor a null check.
                Sdars.availableActions[47] = currentEntity != null && GameState.bodyAvailable && AttributeUtil.Contains(GameState.addons, 1);
                // Zap needs an entity and an available body but no addon. Zap still does its own
                // CanPerform check.
                Sdars.availableActions[52] = currentEntity != null && GameState.bodyAvailable;

                switch (Sdars.GetAction(Sdars.BRIDGE_ACTIONS_MENU))
                {
                    case 43:
                        Jam(currentEntity);
                        break;
                    case 44:
                        Scan(currentEntity);
                        break;
                    case 45:
                        BeamIn(currentEntity);
                        break;
                    case 48:
                        PrepareForRam(currentEntity);
                        break;
                    case 49:
                        BackAway(currentEntity);
                        break;
                    case 50:
                        EvasiveManeuvers(currentEntity);
                        break;
                    case 51:
                        FireFutons(currentEntity);
                        break;
                    case 52:
                        Zap(currentEntity);
                        break;
                    case 47:
                        Grab(currentEntity);
                        break;
                    case 53:
                        ToggleShields(currentEntity);
                        break;
                    case 54:
                        ToggleParkingOrbit();
                        break;
                    case 55:
                        ToggleDampeners();
                        break;
                    case 112:
                        ActivateDestructionSystem();
                        break;
                }
            }
        }

        /// <summary>
        /// Jamming posts left-side chat from the crew member able to jam. Most types get a message
        /// only. A dangerous guttelus can destroy the ship, and a drengelus gets varB 60. Types not
        /// listed produce nothing.
        /// </summary>
        private void Jam(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_jam))
            {
                if (currentEntity == null)
                {
                    ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("nothingToJam"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_jam));
                    return;
                }

                // Types 1, 5 and 10 to 13 are treated as inanimate, and 2, 3, 4 and 7 as large
                // objects. The other handlers group these same type numbers in different ways.
                switch (currentEntity.type)
                {
                    case 1:
                    case 5:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("jamInanimate"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_jam));
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 7:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("jamLargeObject"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_jam));
                        break;
                    case 8:
                        // A guttelus (type 8) with varB 5 while the shields are down destroys the
                        // ship through ShipUtil.Destroy(3). Jam, Scan, BeamIn, Grab,
                        // PrepareForRam, EvasiveManeuvers, FireFutons and Zap all check this
                        // before their normal effect.
                        if (currentEntity.varB == 5 && !GameState.shields)
                        {
                            ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                            ShipUtil.Destroy(3);
                        }
                        else
                        {
                            ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("jamGuttelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_jam));
                        }
                        break;
                    case 9:
                        // varB 60 makes a later Zap on this drengelus trigger the counter-ram, not
                        // the heart or the plain destroy.
                        currentEntity.varB = 60;
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("jamDrengelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_jam));
                        break;
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Scanning posts a left-side chat line per entity type. It changes state only for a
        /// drengelus, and it can destroy the ship through the guttelus check.
        /// </summary>
        private void Scan(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_scan))
            {
                if (currentEntity == null)
                {
                    ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("nothingToScan"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                    return;
                }

                switch (currentEntity.type)
                {
                    case 1:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanRocks"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 2:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanMoon"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 3:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanPlanet"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 4:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanGasGiant"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 5:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanMaterial"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 7:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanStation"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 8:
                        if (currentEntity.varB == 5 && !GameState.shields)
                        {
                            ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                            ShipUtil.Destroy(3);
                        }
                        else
                        {
                            ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanGuttelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        }
                        break;
                    case 9:
                        // Setting varB to 30 means a later Zap leaves a glowing heart. The scan
                        // text is also filled in with the entity's varD.
                        currentEntity.varB = 30;
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanDrengelus", currentEntity.varD), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 10:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanHeart"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 11:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanHusk"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 12:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanComet"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                    case 13:
                        ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("scanSpores"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_scan));
                        break;
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Beams in the grey orb (type 10) or blue orb (type 11) when there is an entity, an
        /// available body and addon 1. Every refusal uses ProgramUtil.Message, not bridge chat,
        /// while the missing-permission case beeps through FlagCannotPerform.
        /// </summary>
        private void BeamIn(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_pick_up))
            {
                if (currentEntity != null)
                {
                    if (GameState.bodyAvailable && AttributeUtil.Contains(GameState.addons, 1))
                    {
                        switch (currentEntity.type)
                        {
                            case 10:
                                beeper.BeepAcknowledge();
                                // Removing the entity from
                                // GameState.systems[inSystem].entities[inEntity] takes the orb out
                                // of the system before one unit is added to the inventory.
                                GameState.systems[GameState.inSystem].entities[GameState.inEntity] = null;
                                ProgramUtil.Message(ProgramState.language.GetText("pickedUp", ProgramState.language.GetTileName((byte)Tile.orb_grey), 1));
                                InventoryUtil.Give((byte)Tile.orb_grey);
                                break;
                            case 11:
                                beeper.BeepAcknowledge();
                                GameState.systems[GameState.inSystem].entities[GameState.inEntity] = null;
                                ProgramUtil.Message(ProgramState.language.GetText("pickedUp", ProgramState.language.GetTileName((byte)Tile.orb_blue), 1));
                                InventoryUtil.Give((byte)Tile.orb_blue);
                                break;
                            case 8:
                                if (currentEntity.varB == 5 && !GameState.shields)
                                {
                                    ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                                    ShipUtil.Destroy(3);
                                }
                                else
                                {
                                    ProgramUtil.Message(ProgramState.language.GetText("notBeamable"));
                                }
                                break;
                            default:
                                ProgramUtil.Message(ProgramState.language.GetText("notBeamable"));
                                break;
                        }
                    }
                    else
                    {
                        ProgramUtil.Message(ProgramState.language.GetText("notBeamable"));
                    }
                }
                else
                {
                    ProgramUtil.Message(ProgramState.language.GetText("notBeamable"));
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Collects the current entity without a CanPerform check. Material (type 5) gives either
        /// the one-time collectible or loot-table rolls. Orbs give one orb each, and a dangerous
        /// guttelus destroys the ship.
        /// </summary>
        private void Grab(Entity currentEntity)
        {
            switch (currentEntity.type)
            {
                case 5:
                    beeper.BeepAcknowledge();
                    // The material entity is removed before the rewards are rolled, so the same
                    // grab cannot be repeated on it.
                    GameState.systems[GameState.inSystem].entities[GameState.inEntity] = null;

                    // Hard plating can drop only once, with a 1 in 10 chance per grab of this
                    // type. Otherwise the grab pays from the loot table.
                    if (!AttributeUtil.Contains(GameState.collectibles, (byte)Collectible.hard_plating) && random.Next(10) == 0)
                    {
                        AttributeUtil.Add(GameState.collectibles, (byte)Collectible.hard_plating);
                        GameUtil.CheckCollectibles();
                        ProgramUtil.Message(ProgramState.language.GetText("collectedCollectible", ProgramState.language.GetTileName((byte)Collectible.hard_plating)));
                        // The headline is built from the removed entity's name, which is still
                        // readable through currentEntity after the slot is cleared.
                        GameState.headline = ProgramState.language.GetText("eventCollectible") + currentEntity.name;
                    }
                    else
                    {
                        // received collects one HTML line per item paid out. If no roll pays, the
                        // message is shown with no item lines.
                        string received = "";
                        // maximum is shared by all four rolls and only rises: it becomes the
                        // threshold of the last row paid. Each later roll must beat that threshold
                        // to pay again.
                        byte maximum = 0;

                        // Four independent rolls of 0 to 99. A roll of 0 never pays, because it
                        // must be greater than maximum, which starts at 0.
                        for (int i = 0; i < 4; i++)
                        {
                            int chance = random.Next(100);

                            // The table's columns are tile id, maximum quantity and upper
                            // threshold. Within one roll at most one row pays, because after
                            // paying, maximum equals that row's threshold and the roll is below
                            // it. For example, with thresholds 40 and 80 in that order, rolls 30,
                            // 55, 20, 95 pay the first row (maximum becomes 40), then the second
                            // (maximum 80), then nothing, then nothing.
                            for (int j = 0; j < Constant.MATERIAL_LOOT_TABLE.GetLength(0); j++)
                            {
                                if (chance > maximum && chance < Constant.MATERIAL_LOOT_TABLE[j, 2])
                                {
                                    byte tileId = (byte)Constant.MATERIAL_LOOT_TABLE[j, 0];
                                    // Quantity ranges from 1 up to and including the row's
                                    // maximum, because Random.Next excludes its upper bound.
                                    short quantity = (short)random.Next(1, Constant.MATERIAL_LOOT_TABLE[j, 1] + 1);

                                    InventoryUtil.Give(tileId, quantity);

                                    received += "<br/>" + ProgramState.language.GetTileName(tileId) + " (x" + quantity + ")";

                                    maximum = (byte)Constant.MATERIAL_LOOT_TABLE[j, 2];
                                }
                            }
                        }

                        ProgramUtil.Message(ProgramState.language.GetText("received", received));
                    }
                    break;
                // The same orb pickups as in BeamIn, without repeating the body and addon checks,
                // which action 47's availability already requires.
                case 10:
                    beeper.BeepAcknowledge();
                    GameState.systems[GameState.inSystem].entities[GameState.inEntity] = null;
                    ProgramUtil.Message(ProgramState.language.GetText("pickedUp", ProgramState.language.GetTileName((byte)Tile.orb_grey), 1));
                    InventoryUtil.Give((byte)Tile.orb_grey);
                    break;
                case 11:
                    beeper.BeepAcknowledge();
                    GameState.systems[GameState.inSystem].entities[GameState.inEntity] = null;
                    ProgramUtil.Message(ProgramState.language.GetText("pickedUp", ProgramState.language.GetTileName((byte)Tile.orb_blue), 1));
                    InventoryUtil.Give((byte)Tile.orb_blue);
                    break;
                case 8:
                    if (currentEntity.varB == 5 && !GameState.shields)
                    {
                        ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                        ShipUtil.Destroy(3);
                    }
                    else
                    {
                        ProgramUtil.Message(ProgramState.language.GetText("nothingToGrab"));
                    }
                    break;
                default:
                    ProgramUtil.Message(ProgramState.language.GetText("nothingToGrab"));
                    break;
            }
        }

        /// <summary>
        /// Ramming posts right-side chat. Small items (5, 10, 11) are removed and then rammed,
        /// large objects only get a message, a guttelus or drengelus is rammed, and spores (13)
        /// only get a message. Each call to Ram costs random damage.
        /// </summary>
        private void PrepareForRam(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_ram))
            {
                if (currentEntity == null)
                {
                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("nothingToRam"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                    return;
                }

                switch (currentEntity.type)
                {
                    case 5:
                    case 10:
                    case 11:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("ramMaterials"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                        // The small item is removed before Ram runs, so the ram animation plays
                        // with the entity already gone.
                        PlayerUtil.GetCurrentSystem().entities[GameState.inEntity] = null;
                        Ram();
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 7:
                    case 12:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("ramLargeObject"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                        break;
                    case 8:
                        if (currentEntity.varB == 5 && !GameState.shields)
                        {
                            ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                            ShipUtil.Destroy(3);
                        }
                        else
                        {
                            // varA marks the guttelus tail. Only the first ram that finds it set
                            // reports hitting the tail and clears it; later rams get the plain
                            // message. Both cases then ram.
                            if (currentEntity.varA)
                            {
                                ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("ramGuttelusTail"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                                currentEntity.varA = false;
                            }
                            else
                            {
                                ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("ramGuttelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                            }

                            Ram();
                        }
                        break;
                    case 9:
                        // varB 60 makes a later Zap on this drengelus trigger its counter-ram.
                        currentEntity.varB = 60;
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("ramDrengelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                        Ram();
                        break;
                    case 13:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("ramSpores"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_ram));
                        break;
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Starts the ram animation and applies the collision. Evasion drawing is switched off, the
        /// bridge view is offset 2 left and 2 down from the screen middle, and the encounter
        /// countdown of 5 lets ProcessEncounterTimer recentre it after five 50 ms steps. Unlike the
        /// Zap counter-ram, the damage here is applied whether or not the shields are up.
        /// </summary>
        private void Ram()
        {
            GameState.drawEvasion = false;
            GameState.drawRamLines = true;
            GameState.bridgeDrawOffsetX = (short)(ProgramState.midScreenX - 2);
            GameState.bridgeDrawOffsetY = (short)(ProgramState.midScreenY + 2);
            GameState.encounterCountdown = 5;
            beeper.BeepError();
            ShipUtil.AddRandomDamage((byte)TargetDamageCode.MISUSE);
        }

        /// <summary>
        /// Backing away uses the cruise permission and posts right-side chat. It changes varB on a
        /// guttelus or drengelus and may hand out a drengelus item. Unlisted types produce nothing.
        /// </summary>
        private void BackAway(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_cruise))
            {
                if (currentEntity == null)
                {
                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("nothingToBackAway"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_cruise));
                    return;
                }

                switch (currentEntity.type)
                {
                    case 5:
                    case 10:
                    case 11:
                    case 13:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("backAwayMaterials"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_cruise));
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 7:
                    case 12:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("backAwayLargeObject"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_cruise));
                        break;
                    case 8:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("backAwayGuttelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_cruise));
                        // Unlike the other guttelus handlers, this one does no danger check first.
                        // Setting varB to 2 moves the guttelus out of the value 5 that the danger
                        // check tests for.
                        currentEntity.varB = 2;
                        break;
                    case 9:
                        // varB 20 matches neither 30 nor 60, so a later Zap destroys this
                        // drengelus outright.
                        currentEntity.varB = 20;
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("backAwayDrengelus"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_cruise));

                        // A drengelus is given only with addon 1 fitted and when neither it nor a
                        // dreng fruit is already held, so it cannot be obtained twice this way.
                        if (AttributeUtil.Contains(GameState.addons, 1) && !InventoryUtil.Contains((byte)Tile.drengelus) && !InventoryUtil.Contains((byte)Tile.dreng_fruit))
                        {
                            ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("drengSeedGrab"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_cruise));
                            InventoryUtil.Give((byte)Tile.drengelus);
                        }
                        break;
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Evasion uses the evade permission. Static and large targets only get a message. A
        /// guttelus or drengelus changes its varB and starts the evasion animation through Evade.
        /// </summary>
        private void EvasiveManeuvers(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_evade))
            {
                if (currentEntity == null)
                {
                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("nothingToEvade"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_evade));
                    return;
                }

                switch (currentEntity.type)
                {
                    case 1:
                    case 5:
                    case 7:
                    case 10:
                    case 11:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("evadeStatic"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_evade));
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 12:
                    case 13:
                        ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("evadeLargeObject"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_evade));
                        break;
                    case 8:
                        if (currentEntity.varB == 5 && !GameState.shields)
                        {
                            ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                            ShipUtil.Destroy(3);
                        }
                        else
                        {
                            // Evading a guttelus sets varB to 5, the very value the danger check
                            // looks for. Any later action on it while the shields are down
                            // destroys the ship.
                            currentEntity.varB = 5;
                            Evade();
                        }
                        break;
                    case 9:
                        // varB 30 makes a later Zap on this drengelus leave a glowing heart.
                        currentEntity.varB = 30;
                        Evade();
                        break;
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Starts the swaying animation. The countdown of 20 gives twenty 50 ms steps in
        /// ProcessEncounterTimer, each adding 18 to the angle, so 360 in total. Ram lines are
        /// switched off so only the sway is drawn.
        /// </summary>
        private void Evade()
        {
            ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("evadeObject"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_evade));
            GameState.drawRamLines = false;
            GameState.drawEvasion = true;
            GameState.encounterCountdown = 20;
        }

        /// <summary>
        /// The cannon fires only when more than 30000 ms have passed since the last attempt. The
        /// guttelus danger check and the drengelus varB change run only on a firing that succeeds,
        /// and the fired message follows in every such case.
        /// </summary>
        private void FireFutons(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_futon_cannon))
            {
                long currentTime = ProgramUtil.GetMillis();

                // lastFutonJoke is updated on every attempt, refused ones included. Attempts at 0,
                // 20000 and 45000 ms therefore fire only the first time, since each refusal moves
                // the 30000 ms window forward.
                if (currentTime > GameState.lastFutonJoke + 30000L)
                {
                    if (currentEntity != null)
                    {
                        switch (currentEntity.type)
                        {
                            case 8:
                                if (currentEntity.varB == 5 && !GameState.shields)
                                {
                                    ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                                    ShipUtil.Destroy(3);
                                }
                                break;
                            case 9:
                                currentEntity.varB = 30;
                                break;
                        }
                    }

                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("futonsFired"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_futon_cannon));
                }
                else
                {
                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("noFutonsFired"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_futon_cannon));
                }

                GameState.lastFutonJoke = currentTime;
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Zapping uses the weapon-select permission. With no entity nothing happens at all, not
        /// even chat. Small items and spores are destroyed, a guttelus loses a tooth, and a
        /// drengelus has three outcomes chosen by varB.
        /// </summary>
        private void Zap(Entity currentEntity)
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_weapon_select))
            {
                if (currentEntity != null)
                {
                    switch (currentEntity.type)
                    {
                        case 5:
                        case 10:
                        case 11:
                        case 13:
                            // Types 5, 10, 11 and 13 are removed from the current system with no
                            // fine, unlike the drengelus outcomes.
                            PlayerUtil.GetCurrentSystem().entities[GameState.inEntity] = null;
                            ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("zapDestroy"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                            break;
                        case 8:
                            if (currentEntity.varB == 5 && !GameState.shields)
                            {
                                ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                                ShipUtil.Destroy(3);
                            }
                            else
                            {
                                // varC counts the guttelus's teeth. Each zap removes one and sets
                                // varB to 5, which arms the danger check. With no teeth left, the
                                // zap only posts chat.
                                if (currentEntity.varC > 0)
                                {
                                    currentEntity.varB = 5;
                                    currentEntity.varC--;
                                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("guttelusToothLoss"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                                }
                                else
                                {
                                    ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("guttelusNoTeeth"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                                }
                            }
                            break;
                        case 9:
                            // varB on this entity type is set elsewhere in this class: Scan,
                            // Evade, FireFutons and raising shields set 30, Jam and Ram set 60,
                            // BackAway sets 20. 30 leaves a glowing heart, type 10, which Grab or
                            // BeamIn later turn into a grey orb. 60 triggers a counter-ram. Anything
                            // else destroys it. Both the heart and plain-destroy outcomes send a
                            // transmission and add 5000 to the fine, while the 60 outcome does
                            // not.
                            if (currentEntity.varB == 30)
                            {
                                // The drengelus is replaced in the same slot by a new type 10
                                // entity at the same distance and angle, which Grab or BeamIn can
                                // then pick up as a grey orb.
                                PlayerUtil.GetCurrentSystem().entities[GameState.inEntity] = new Entity(ProgramState.language.GetText("glowingHeart"), 10, 0, currentEntity.distance, currentEntity.angle);
                                ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("zapHeart"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                                // The first argument is the portrait frame, as in the other Send
                                // calls in this class: 27 in doggos mode and 0 otherwise.
                                TransmissionUtil.Send(GameState.doggos ? (byte)27 : (byte)0, GameState.inSystem, GameState.inEntity, ProgramState.language.GetText("primeDirective2"));
                                GameState.fine += 5000;
                            }
                            else if (currentEntity.varB == 60)
                            {
                                PlayerUtil.GetCurrentSystem().entities[GameState.inEntity] = null;
                                ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("zapAttacked"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                                GameState.drawEvasion = false;
                                GameState.drawRamLines = true;
                                GameState.bridgeDrawOffsetX = (short)(ProgramState.midScreenX - 2);
                                GameState.bridgeDrawOffsetY = (short)(ProgramState.midScreenY + 2);
                                GameState.encounterCountdown = 5;

                                // The counter-ram always plays the ram animation, but it damages
                                // the ship only while the shields are down.
                                if (!GameState.shields)
                                {
                                    beeper.BeepError();
                                    ShipUtil.AddRandomDamage((byte)TargetDamageCode.MISUSE);
                                }
                            }
                            else
                            {
                                PlayerUtil.GetCurrentSystem().entities[GameState.inEntity] = null;
                                ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("zapDestroy"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                                TransmissionUtil.Send(GameState.doggos ? (byte)27 : (byte)0, GameState.inSystem, GameState.inEntity, ProgramState.language.GetText("primeDirective2"));
                                GameState.fine += 5000;
                            }
                            break;
                        default:
                            ShipUtil.AddRightBridgeChat(ProgramState.language.GetText("zapNoEffect"), ActionUtil.GetCrewMemberWhoCanPerform((byte)ActionKey.ship_weapon_select));
                            break;
                    }
                }
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Toggles the shields with no CanPerform check. Raising them with a drengelus present sets
        /// its varB to 30, so a later Zap leaves a heart.
        /// </summary>
        private void ToggleShields(Entity currentEntity)
        {
            GameState.shields = !GameState.shields;

            if (GameState.shields && currentEntity != null)
            {
                switch (currentEntity.type)
                {
                    case 8:
                        if (currentEntity.varB == 5 && !GameState.shields)
                        {
                            ProgramUtil.Warn(ProgramState.language.GetText("guttelusEat"));
                            ShipUtil.Destroy(3);
                        }
                        break;
                    case 9:
                        currentEntity.varB = 30;
                        break;
                }
            }
        }

        /// <summary>
        /// Flips the parking-orbit flag when the orbit-adjust permission is held, and beeps
        /// otherwise.
        /// </summary>
        private void ToggleParkingOrbit()
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_adjust_orbit))
            {
                GameState.parkingOrbit = !GameState.parkingOrbit;
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Flips the dampeners flag when the move-entity permission is held, and beeps otherwise.
        /// </summary>
        private void ToggleDampeners()
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_move_entity))
            {
                GameState.dampeners = !GameState.dampeners;
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Only switches the system on. From the next Process call the panels are blocked and the
        /// D, E, A, D code must be entered to start the countdown.
        /// </summary>
        private void ActivateDestructionSystem()
        {
            if (ActionUtil.CanPerform((byte)ActionKey.ship_destruct))
            {
                GameState.destructionSystemOn = true;
            }
            else
            {
                ActionUtil.FlagCannotPerform(beeper);
            }
        }

        /// <summary>
        /// Handles the local-ships panel. It cycles the selected ship and its selected order, then
        /// offers fleet orders for player-owned ships, or hailing and buying for the others. It
        /// does nothing when there are no transient ships.
        /// </summary>
        private void ProcessLocalShipsControls(System system)
        {
            if (!ProgramState.keyLock && !ProgramState.typing && GameState.transientSystemShips != null && GameState.transientSystemShips.Count > 0)
            {
                switch (Sdars.GetAction(Sdars.VERTICAL_MENU))
                {
                    // Actions 2 and 3 step the selected ship back and forward with wraparound. For
                    // example, with 3 ships, stepping back from 0 selects 2 and stepping forward
                    // from 2 selects 0. Either step clears the selected order, schedules the
                    // transmission static 500 ms ahead and resets Sdars.
                    case 2:
                        beeper.BeepMessage();
                        GameState.transmissionStaticUpdate = ProgramUtil.GetMillis() + 500L;
                        GameState.selectedOrder = 0;

                        if (GameState.selectedShip > 0)
                        {
                            GameState.selectedShip--;
                        }
                        else
                        {
                            GameState.selectedShip = GameState.transientSystemShips.Count - 1;
                        }
                        Sdars.Reset();
                        break;
                    case 3:
                        beeper.BeepMessage();
                        GameState.transmissionStaticUpdate = ProgramUtil.GetMillis() + 500L;
                        GameState.selectedOrder = 0;

                        if (GameState.selectedShip < GameState.transientSystemShips.Count - 1)
                        {
                            GameState.selectedShip++;
                        }
                        else
                        {
                            GameState.selectedShip = 0;
                        }
                        Sdars.Reset();
                        break;
                }

                // The selected ship is read again after any change above, so the menus below act
                // on the newly selected ship in the same frame.
                Ship ship = GameState.transientSystemShips[GameState.selectedShip];

                if (ship != null)
                {
                    // Actions 6 and 7 step through this ship's orders with wraparound, in the same
                    // way as the ship cycling above.
                    switch (Sdars.GetAction(Sdars.CTRL_VERTICAL_MENU))
                    {
                        case 6:
                            beeper.BeepMessage();

                            if (GameState.selectedOrder > 0)
                            {
                                GameState.selectedOrder--;
                            }
                            else
                            {
                                GameState.selectedOrder = ship.orders.Count - 1;
                            }
                            break;
                        case 7:
                            beeper.BeepMessage();

                            if (GameState.selectedOrder < ship.orders.Count - 1)
                            {
                                GameState.selectedOrder++;
                            }
                            else
                            {
                                GameState.selectedOrder = 0;
                            }
                            break;
                    }

                    // A ship counts as the player's when its faction equals PLAYER, which Buy
                    // sets. Only these ships get the order-editing menus.
                    if (ship.faction == (byte)Faction.PLAYER)
                    {
                        // Orders can be added only while inside an entity at zoom 500. Setting the
                        // current order here, like changing its type, also needs the ship to
                        // already have orders.
                        Sdars.availableActions[56] = GameState.inEntity > -1 && GameState.zoom == 500;
                        Sdars.availableActions[57] = GameState.inEntity > -1 && GameState.zoom == 500 && ship.HasOrders();
                        Sdars.availableActions[58] = ship.HasOrders();

                        switch (Sdars.GetAction(Sdars.BRIDGE_FLEET_MANAGEMENT_FRIEND_LEFT_MENU))
                        {
                            case 56:
                                AddOrderAfterCurrentOrder(ship);
                                break;
                            case 57:
                                SetCurrentOrderHere(ship);
                                break;
                            case 59:
                                ship.warnings = !ship.warnings;
                                break;
                        }

                        switch (Sdars.GetAction(Sdars.BRIDGE_FLEET_MANAGEMENT_FRIEND_RIGHT_MENU))
                        {
                            case 20:
                                DeleteCurrentOrder(ship);
                                break;
                            case 58:
                                ChangeOrderType(ship);
                                break;
                            case 60:
                                ship.active = !ship.active;
                                break;
                        }
                    }
                    else
                    {
                        // Hail (61) and Buy (80) are both disabled while
                        // GameState.shipComponents[2] is set.
                        Sdars.availableActions[61] = !GameState.shipComponents[2];
                        Sdars.availableActions[80] = !GameState.shipComponents[2];

                        switch (Sdars.GetAction(Sdars.BRIDGE_FLEET_MANAGEMENT_NON_FRIEND_LEFT_MENU))
                        {
                            case 61:
                                Hail(system, ship);
                                break;
                            case 80:
                                Buy(ship);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new order after the selected one, or at index 0 when the list is empty. The
        /// new order is the array system, entity, tile X, tile Z, type, filled from the player's
        /// current position with type 0.
        /// </summary>
        private void AddOrderAfterCurrentOrder(Ship ship)
        {
            beeper.BeepAcknowledge();
            ship.orders.Insert(ship.orders.Count > 0 ? GameState.selectedOrder + 1 : 0, new int[] { GameState.inSystem, GameState.inEntity, GameState.transientPlayerTileX, GameState.transientPlayerTileZ, 0 });

            // The selection moves onto the new order. For example, orders A, B with 0 selected
            // become A, N, B with 1 selected. For a first order the count is 1, so the selection
            // is left as it is.
            if (ship.orders.Count > 1)
            {
                GameState.selectedOrder++;
            }
        }

        /// <summary>
        /// Removes the selected order, resets the ship's orderIndex to 0, and then moves and clamps
        /// the selection so it points at a real order, or at 0 when none remain.
        /// </summary>
        private void DeleteCurrentOrder(Ship ship)
        {
            beeper.BeepAcknowledge();
            ship.orderIndex = 0;

            if (GameState.selectedOrder < ship.orders.Count)
            {
                ship.orders.RemoveAt(GameState.selectedOrder);
            }

            // The selection steps back one after removal. For example, A, B, C with 2 selected
            // become A, B with 1 selected, while A, B with 0 selected become B with 0 selected.
            if (GameState.selectedOrder > 0)
            {
                GameState.selectedOrder--;
            }

            if (GameState.selectedOrder < 0)
            {
                GameState.selectedOrder = 0;
            }

            if (ship.orders.Count > 0)
            {
                if (GameState.selectedOrder > ship.orders.Count - 1)
                {
                    GameState.selectedOrder = ship.orders.Count - 1;
                }
            }
            else
            {
                GameState.selectedOrder = 0;
            }
        }

        /// <summary>
        /// Overwrites the location fields 0 to 3 of the selected order with the player's position
        /// and keeps its type in field 4. Action 57 is available only when the ship has orders.
        /// </summary>
        private void SetCurrentOrderHere(Ship ship)
        {
            beeper.BeepAcknowledge();
            ship.orders[GameState.selectedOrder][0] = GameState.inSystem;
            ship.orders[GameState.selectedOrder][1] = GameState.inEntity;
            ship.orders[GameState.selectedOrder][2] = GameState.transientPlayerTileX;
            ship.orders[GameState.selectedOrder][3] = GameState.transientPlayerTileZ;
        }

        /// <summary>
        /// Cycles field 4 of the selected order through 0, 1, 2, 3, 4 and back to 0. Action 58 is
        /// available only when the ship has orders.
        /// </summary>
        private void ChangeOrderType(Ship ship)
        {
            beeper.BeepAcknowledge();

            if (ship.orders[GameState.selectedOrder][4] < 4)
            {
                ship.orders[GameState.selectedOrder][4]++;
            }
            else
            {
                ship.orders[GameState.selectedOrder][4] = 0;
            }
        }

        /// <summary>
        /// Posts a left-side hail line, then generates the reply by faction: a pirate gets the
        /// pirate text, any other faction except the player's gets a random topic.
        /// </summary>
        private void Hail(System system, Ship ship)
        {
            ShipUtil.AddLeftBridgeChat(ProgramState.language.GetText("hailedTransmission"), 0);

            switch (ship.faction)
            {
                case (byte)Faction.PLAYER:
                    break;
                case (byte)Faction.PIRACY:
                    GeneratePirateTransmission(system, ship);
                    break;
                default:
                    GenerateRandomShipTransmission(system, ship);
                    break;
            }

            // The bounty is removed only after the reply is generated. GeneratePirateTransmission
            // can therefore still find it, and the payout happens on the first hail only.
            GameState.bounties.Remove(ship.transientIndex);
        }

        /// <summary>
        /// The reply topic comes from transientIndex % 6: 1, 2 and 3 use system.e, system.s and
        /// system.w, 4 and 5 are fixed guttelus and drengelus texts, and the rest use system.n. A
        /// neighbour index of -1 gives the no-resource text. For example, index 7 gives 1 and so
        /// system.e.
        /// </summary>
        private void GenerateRandomShipTransmission(System system, Ship ship)
        {
            Transmission current = TransmissionUtil.GetCurrent();
            string generated;

            switch (ship.transientIndex % 6)
            {
                case 1:
                    if (system.e > -1)
                    {
                        generated = GenerateResourceTransmission(GameState.systems[system.e], ship);
                    }
                    else
                    {
                        generated = ProgramState.language.GetText("pilotTransmissionNoResource", ship.name);
                    }
                    break;
                case 2:
                    if (system.s > -1)
                    {
                        generated = GenerateResourceTransmission(GameState.systems[system.s], ship);
                    }
                    else
                    {
                        generated = ProgramState.language.GetText("pilotTransmissionNoResource", ship.name);
                    }
                    break;
                case 3:
                    if (system.w > -1)
                    {
                        generated = GenerateResourceTransmission(GameState.systems[system.w], ship);
                    }
                    else
                    {
                        generated = ProgramState.language.GetText("pilotTransmissionNoResource", ship.name);
                    }
                    break;
                case 4:
                    generated = ProgramState.language.GetText("pilotTransmissionGuttelus", ship.name);
                    break;
                case 5:
                    generated = ProgramState.language.GetText("pilotTransmissionDrengelus", ship.name);
                    break;
                default:
                    if (system.n > -1)
                    {
                        generated = GenerateResourceTransmission(GameState.systems[system.n], ship);
                    }
                    else
                    {
                        generated = ProgramState.language.GetText("pilotTransmissionNoResource", ship.name);
                    }
                    break;
            }

            // Nothing is sent when the current transmission already carries this text, so
            // repeated hails do not resend it.
            if (current == null || !current.text.Equals(generated))
            {
                // The portrait comes from the ship's species, and the text is stamped with the
                // player's current system.
                TransmissionUtil.Send(CrewUtil.GetPortraitFrame(ship.species), GameState.inSystem, generated);
            }
        }

        /// <summary>
        /// Returns a tip naming a raw resource on one entity of the given system, or the
        /// no-resource text when the entity list is null or empty, the chosen slot is null, the
        /// type has no ground to search, or no resource tile is found.
        /// </summary>
        private string GenerateResourceTransmission(System system, Ship ship)
        {
            if (system.entities != null && system.entities.Length > 0)
            {
                // The same ship always names the same entity. For example, index 7 with 3 entities
                // picks entity 1.
                Entity entity = system.entities[ship.transientIndex % system.entities.Length];

                if (entity != null)
                {
                    switch (entity.type)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 7:
                        case 12:
                            byte rawResource = FindRawResource(entity);

                            if (rawResource != 0)
                            {
                                return ProgramState.language.GetText("pilotTransmissionResource", ship.name, ProgramState.language.GetTileName(rawResource), entity.name, system.name);
                            }
                            break;
                    }
                }
            }

            return ProgramState.language.GetText("pilotTransmissionNoResource", ship.name);
        }

        /// <summary>
        /// Returns the first ground tile with a value from 1 to 31, or 0 when there is none. The
        /// four passes cover even x with even z, odd x with even z, even x with odd z, then odd x
        /// with odd z. A 4 by 4 entity is therefore checked at (0,0), (0,2), (2,0), (2,2) before
        /// any odd cell.
        /// </summary>
        private byte FindRawResource(Entity entity)
        {
            int width = entity.GetEditableWidth();
            int depth = entity.GetEditableDepth();

            for (int x = 0; x < width; x += 2)
            {
                for (int z = 0; z < depth; z += 2)
                {
                    byte tile = entity.GetGroundRaw(x, z);

                    if (tile > 0 && tile < 32)
                    {
                        return tile;
                    }
                }
            }

            for (int x = 1; x < width; x += 2)
            {
                for (int z = 0; z < depth; z += 2)
                {
                    byte tile = entity.GetGroundRaw(x, z);

                    if (tile > 0 && tile < 32)
                    {
                        return tile;
                    }
                }
            }

            for (int x = 0; x < width; x += 2)
            {
                for (int z = 1; z < depth; z += 2)
                {
                    byte tile = entity.GetGroundRaw(x, z);

                    if (tile > 0 && tile < 32)
                    {
                        return tile;
                    }
                }
            }

            for (int x = 1; x < width; x += 2)
            {
                for (int z = 1; z < depth; z += 2)
                {
                    byte tile = entity.GetGroundRaw(x, z);

                    if (tile > 0 && tile < 32)
                    {
                        return tile;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// A pirate with a bounty on it apologises, gives an apology item and leaves piracy.
        /// Otherwise it sends the clue text unless that text is already the current transmission.
        /// </summary>
        private void GeneratePirateTransmission(System system, Ship ship)
        {
            Transmission current = TransmissionUtil.GetCurrent();

            // This check relies on Hail removing the bounty only after this call.
            if (GameState.bounties.Contains(ship.transientIndex))
            {
                TransmissionUtil.Send(CrewUtil.GetPortraitFrame(ship.species), ProgramState.language.GetText("bountyApology"));
                InventoryUtil.Give((byte)Tile.apology);
                // Paying out changes the faction from PIRACY. The ship then gets the ordinary
                // transmission on later hails, and Buy charges it the non-pirate price.
                ship.faction = (byte)Faction.FREIGHT;
                GameState.headline = ProgramState.language.GetText("eventBounty") + system.name + ProgramState.language.GetText("eventSystem");
            }
            else
            {
                string text = ProgramState.language.GetText("pirateClue");

                if (current == null || !current.text.Equals(text))
                {
                    TransmissionUtil.Send(CrewUtil.GetPortraitFrame(ship.species), text);

                    // The story advances from 6 to 7 only when the clue is actually sent, not when
                    // it is skipped as a repeat.
                    if (GameState.storyPoint == 6)
                    {
                        GameState.storyPoint = 7;
                    }
                }
            }
        }

        private void Buy(Ship ship)
        {
            // Pirates cost 30000. Ships of species 7 in doggos mode, or of species 1
            // otherwise, cost 20000. All others cost 25000. Unlimited mode skips both the funds
            // check and the deduction.
            int price = ship.faction == (byte)Faction.PIRACY ? 30000 : ship.species == (GameState.doggos ? 7 : 1) ? 20000 : 25000;

            // For example, with 26000 chits a 25000 ship can be bought, leaving 1000, while a
            // 30000 pirate ship gets the no-funds warning and nothing changes.
            if (GameState.chits < price && !GameState.unlimitedMode)
            {
                beeper.BeepError();
                ProgramUtil.Warn(ProgramState.language.GetText("noFunds"));
            }
            else
            {
                beeper.BeepAcknowledge();

                if (!GameState.unlimitedMode)
                {
                    GameState.chits -= price;
                }

                // The player's faction is the one the fleet-management menus handle, so the
                // bought ship gets those menus from the next frame.
                ship.faction = (byte)Faction.PLAYER;
                ProgramUtil.Message(ProgramState.language.GetText("shipBought", ship.name));
            }
        }

        /// <summary>
        /// Runs the encounter animation step before the cloud update, each on its own interval.
        /// </summary>
        private void ProcessTimers(long currentTime, Entity entity)
        {
            ProcessEncounterTimer(currentTime);
            ProcessCloudsTimer(entity, currentTime);
        }

        /// <summary>
        /// Advances the ram and evasion animation in steps of at least 50 ms. While the countdown
        /// is above 0 it sways an evasion and counts down. At 0 every step clears the ram lines and
        /// recentres the view.
        /// </summary>
        private void ProcessEncounterTimer(long currentTime)
        {
            if (currentTime >= lastEncounterTick + 50L)
            {
                if (GameState.encounterCountdown > 0)
                {
                    if (GameState.drawEvasion)
                    {
                        // Each step adds 18 to the evasion angle, wrapped by MathsUtil.WrapValue.
                        GameState.evasionAngle = MathsUtil.WrapValue(GameState.evasionAngle + 18);
                        // The angle is converted to radians, and the sine times 5 keeps the X
                        // offset within 5 of the screen middle. For example, an angle of 90 gives
                        // an offset of +5. The Y offset is left unchanged during the sway.
                        GameState.bridgeDrawOffsetX = (short)(ProgramState.midScreenX + Math.Sin(GameState.evasionAngle * 0.017453292519943295) * 5);
                    }

                    GameState.encounterCountdown--;
                }
                else
                {
                    GameState.drawRamLines = false;
                    GameState.bridgeDrawOffsetX = ProgramState.midScreenX;
                    GameState.bridgeDrawOffsetY = ProgramState.midScreenY;
                }

                // The timestamp is set to the actual time, not advanced by 50, so the steps follow
                // the frame times. Frames at 0, 60 and 120 ms each take one step.
                lastEncounterTick = currentTime;
            }
        }

        /// <summary>
        /// Every 200 ms or more, advances the clouds of the current entity. The timestamp is
        /// updated even when there is no entity, so the interval keeps running.
        /// </summary>
        private void ProcessCloudsTimer(Entity entity, long currentTime)
        {
            if (currentTime >= lastCloudsUpdate + 200L)
            {
                if (entity != null)
                {
                    EntityUtil.ProcessClouds(entity);
                }

                lastCloudsUpdate = currentTime;
            }
        }

        /// <summary>
        /// Returns to the corridor with the menu selection reset to the first item.
        /// </summary>
        private void Leave()
        {
            beeper.BeepAcknowledge();
            GameState.menuChoice = 0;
            // Only the room and the menu choice change. bridgeInterface, the destruct fields and
            // the selected ship and order keep their values for the next visit to the bridge.
            GameState.room = (byte)Interior.CORRIDOR;
        }
    }
}
