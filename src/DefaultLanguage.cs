/*
 * Fills the display-text tables a Language holds with the built-in English wording. The tables are
 * colour names, names and descriptions for tiles, collectibles and addons, tile status suffixes,
 * ship action labels, names for system centres, and one large string-keyed table of interface,
 * dialogue, story and database text. Every entry is added inside one try block in the constructor.
 * If any Add throws ArgumentException, which a Dictionary raises for a repeated key, loading stops
 * at that entry, one warning is logged and nothing after it is added. Once the tables are filled,
 * the constructor reads the incoming-transmission label back through GetText and builds a run of
 * spaces of the same length in incomingTransmissionBlank.
 */
using System;

namespace Game{
    /// <summary>
    /// The class holds no fields or methods of its own apart from the constructor. The tables it
    /// fills (colour, tile, tileInfo, tileStatus, action, centre, text), GetText and
    /// incomingTransmissionBlank are not declared here, so they come from Language. Constructing
    /// one instance therefore yields a complete default language object.
    /// </summary>
    class DefaultLanguage : Language{
        /// <summary>
        /// The order inside the constructor matters. All tables are filled first, and only then is
        /// GetText used to read an entry back. Reading a key before the Add that stores it would
        /// see an empty table.
        /// </summary>
        public DefaultLanguage(){
            // One try block covers every Add below. A failure part way through does not resume at
            // the next entry. Control jumps straight to the catch, so every entry that follows the
            // failing one is left out of its table.
            try{
                // ==COLOURS==
                colour.Add(Colour.black, "Black");
                // Transparent gets a name like the real colours, so it is found by the same lookup.
                colour.Add(Colour.blue, "Blue");
                // Colour keys are added as plain enum values with no cast, while the tile, status,
                // action and centre tables below are given short or byte casts. Each table's key
                // type is fixed where Language declares it.
                colour.Add(Colour.green, "Green");
                colour.Add(Colour.turquoise, "Turquoise");
                colour.Add(Colour.red, "Red");
                colour.Add(Colour.purple, "Purple");
                colour.Add(Colour.gold, "Gold");
                colour.Add(Colour.light_grey, "Light grey");
                colour.Add(Colour.dark_grey, "Dark grey");
                colour.Add(Colour.cyan, "Cyan");
                colour.Add(Colour.mint, "Mint");
                colour.Add(Colour.teal, "Teal");
                colour.Add(Colour.pink, "Pink");
                colour.Add(Colour.magenta, "Magenta");
                colour.Add(Colour.beige, "Beige");
                colour.Add(Colour.white, "White");
                // Seventeen colour entries are added in all, one per Colour member listed here,
                // and the name of each is what a lookup by that colour returns.
                colour.Add(Colour.transparent, "Transparent");

                // ==TILES & COLLECTIBLES==

                // Materials
                tile.Add((short)Tile.space, "Space");
                // Tile members are cast to short because the tile table is keyed by short numbers.
                // The same table later also receives Collectible and Addon members cast the same
                // way. A value shared by members of two of those enums would be the same key
                // twice, and the second Add would throw and end loading.
                tile.Add((short)Tile.lithrogen, "Lithrogen");
                tile.Add((short)Tile.calcygen_powder, "Calcygen powder");
                tile.Add((short)Tile.potanium_ore, "Potanium ore");
                tile.Add((short)Tile.ranium_ore, "Ranium ore");
                tile.Add((short)Tile.chronc_ore, "Chronc ore");
                tile.Add((short)Tile.cobron_chunks, "Cobron chunks");
                tile.Add((short)Tile.ird_ore, "Ird ore");
                tile.Add((short)Tile.nipper_ore, "Nipper ore");
                tile.Add((short)Tile.subalt_ore, "Subalt ore");
                tile.Add((short)Tile.gomium_ore, "Gomium ore");
                tile.Add((short)Tile.nitygen_gas, "Nitygen gas");
                tile.Add((short)Tile.silitz_crystals, "Silitz crystals");
                tile.Add((short)Tile.susnic_powder, "Susnic powder");
                tile.Add((short)Tile.letin_ore, "Letin ore");
                tile.Add((short)Tile.oxorine_gas, "Oxorine gas");
                tile.Add((short)Tile.plasnon, "Plasnon");
                tile.Add((short)Tile.polluted_oxorine_gas, "Polluted oxorine gas");
                tile.Add((short)Tile.oracot_fruit, "Oracot fruit");
                tile.Add((short)Tile.dreng_fruit, "Dreng fruit");
                tile.Add((short)Tile.molten_rock, "Molten rock");
                tile.Add((short)Tile.bubble_fruit, "Bubble fruit");
                tile.Add((short)Tile.salad, "Salad");

                // Processed materials
                tile.Add((short)Tile.lithrogen_processed1, "Lithrogen canister");
                // Processed forms are keyed by the *_processed1 members but named after the
                // product, so the enum name and the shown name need not share words. For example,
                // calcygen_processed1 is shown as "Condensed calcygen" and potanium_processed1 as
                // "Potanium lattice".
                tile.Add((short)Tile.calcygen_processed1, "Condensed calcygen");
                tile.Add((short)Tile.potanium_processed1, "Potanium lattice");
                tile.Add((short)Tile.ranium_processed1, "Powdered ranium");
                tile.Add((short)Tile.chronc_processed1, "Chronc bar");
                tile.Add((short)Tile.cobron_processed1, "Refined cobron");
                tile.Add((short)Tile.ird_processed1, "Ird bar");
                tile.Add((short)Tile.nipper_processed1, "Nipper bar");
                tile.Add((short)Tile.subalt_processed1, "Subalt bar");
                tile.Add((short)Tile.gomium_processed1, "Gomium bar");
                tile.Add((short)Tile.nitygen_processed1, "Nitygen canister");
                tile.Add((short)Tile.silitz_processed1, "Silitz pellets");
                tile.Add((short)Tile.susnic_processed1, "Refined susnic");
                tile.Add((short)Tile.letin_processed1, "Letin rod");
                tile.Add((short)Tile.oxorine_processed1, "Oxorine canister");
                tile.Add((short)Tile.polluted_oxorine_processed1, "Pollution canister");
                // old_parts sits under the processed heading. The headings in this constructor
                // only organise the source, though. Each table is flat and keyed by number or
                // string, so the heading an entry appears under has no effect on how it is found.
                tile.Add((short)Tile.old_parts, "Old parts");

                // Advanced materials
                tile.Add((short)Tile.silird, "Silird chunk");
                // Advanced materials here mix items with placeable structures such as garden and
                // wall and terrain such as crater_edge. All of them share the one tile table and
                // are told apart only by their numeric key.
                tile.Add((short)Tile.calron, "Calron chunk");
                tile.Add((short)Tile.firework, "Firework");
                tile.Add((short)Tile.garden, "Garden");
                tile.Add((short)Tile.wall, "Wall");
                tile.Add((short)Tile.crater_edge, "Crater edge");
                tile.Add((short)Tile.organics, "Organics");

                // (Mostly) Non-storable items
                tile.Add((short)Tile.meteor, "Meteor");
                // Items in this group, including meteor, worker and power, get names in the same
                // table as storable materials. Whether an item can be stored is not recorded here,
                // only what it is called.
                tile.Add((short)Tile.worker, "Worker");
                tile.Add((short)Tile.rock, "Rock");
                tile.Add((short)Tile.soil, "Soil");
                tile.Add((short)Tile.grass, "Grass");
                tile.Add((short)Tile.tree, "Tree");
                tile.Add((short)Tile.ice, "Ice");
                tile.Add((short)Tile.power, "Power");

                // Machine tiles
                tile.Add((short)Tile.dwelling_working, "Dwelling");
                // The dock name is the same whatever state the dock is in. No second dock member
                // is named in this table.
                tile.Add((short)Tile.dock, "Dock");
                tile.Add((short)Tile.mine_working, "Mine");
                tile.Add((short)Tile.extractor_working, "Extractor");
                tile.Add((short)Tile.refinery_working, "Refinery");
                tile.Add((short)Tile.factory_working, "Factory");
                tile.Add((short)Tile.incinerator_working, "Incinerator");
                tile.Add((short)Tile.picker_working, "Picker");
                tile.Add((short)Tile.oracot_seed, "Oracot seed");
                tile.Add((short)Tile.oracot_sprout, "Oracot sprout");
                tile.Add((short)Tile.oracot_plant, "Mature oracot plant");
                tile.Add((short)Tile.nursery_working, "Nursery");
                tile.Add((short)Tile.puff_seed, "Puff plant seed");
                tile.Add((short)Tile.puff_sprout, "Puff sprout");
                tile.Add((short)Tile.puff_plant, "Mature puff plant");
                // Each machine's working and unpowered members get the same name here: Mine,
                // Extractor, Refinery, Factory, Incinerator, Picker, Nursery. The name alone
                // cannot show which state a tile is in. An on or off marker shown to the player
                // has to come from elsewhere, such as the "(On)" and "(Off)" entries in
                // tileStatus.
                tile.Add((short)Tile.mine_unpowered, "Mine");
                tile.Add((short)Tile.extractor_unpowered, "Extractor");
                tile.Add((short)Tile.refinery_unpowered, "Refinery");
                tile.Add((short)Tile.factory_unpowered, "Factory");
                tile.Add((short)Tile.incinerator_unpowered, "Incinerator");
                tile.Add((short)Tile.picker_unpowered, "Picker");
                tile.Add((short)Tile.nursery_unpowered, "Nursery");
                tile.Add((short)Tile.yard, "Yard");
                // The three absorber members get three different names, one per power source.
                // Their descriptions later in tileInfo state the requirement that goes with each.
                tile.Add((short)Tile.absorber_sunlight, "Sunlight absorber");
                tile.Add((short)Tile.absorber_heat_source, "Heat pump");
                tile.Add((short)Tile.absorber_explosive, "Explosion chamber");
                tile.Add((short)Tile.dwelling_polluted, "Occupied dwelling");
                tile.Add((short)Tile.biosphere, "Biosphere");
                tile.Add((short)Tile.hotel, "Hotel");
                tile.Add((short)Tile.laboratory_working, "Laboratory");
                // The crystal member is shown as "Resonating crystal". The shorter "Crystal"
                // wording appears only in its cosmic database page title further down.
                tile.Add((short)Tile.crystal, "Resonating crystal");
                tile.Add((short)Tile.petroop_pump, "Petroop pump");

                // Collectible tiles
                tile.Add((short)Collectible.juice, "Juice");
                // Collectible entries get matching descriptions later in tileInfo under the same
                // short casts. A key added to tile but not to tileInfo, or the other way round,
                // leaves the second table with no entry for that item.
                tile.Add((short)Collectible.fluff, "Fluff");
                tile.Add((short)Collectible.hard_plating, "Hard plating");
                tile.Add((short)Collectible.ranium_enriched, "Enriched ranium");
                tile.Add((short)Collectible.support, "Support");
                tile.Add((short)Collectible.crayons, "Crayons");
                tile.Add((short)Collectible.plating, "Plating");
                tile.Add((short)Collectible.conductor, "Conductor");
                tile.Add((short)Collectible.sunlight_cup, "Sunlight cup");
                tile.Add((short)Collectible.valuables, "Valuables");
                tile.Add((short)Collectible.fuel, "Fuel");
                tile.Add((short)Collectible.glass, "Glass");
                tile.Add((short)Collectible.poison, "Poison");
                tile.Add((short)Collectible.plating_soft, "Soft plating");
                tile.Add((short)Collectible.plasnon2, "Plasnon canister");
                tile.Add((short)Collectible.stiff_fibres, "Stiff fibres");
                tile.Add((short)Collectible.gemstone, "Gemstone");

                // ==ADDONS==
                tile.Add((short)Addon.grabber, "Exterior manipulator");
                // Addon names here repeat text already held under the *Addon keys of the text
                // table. For example, "Integrity field emitter" is stored both here and under
                // wormholeAddon. The two copies are separate strings, so changing one leaves the
                // other as it was.
                tile.Add((short)Addon.wormhole_blocker, "Integrity field emitter");
                tile.Add((short)Addon.pink_thrusters, "Pink thruster trails");
                tile.Add((short)Addon.cyan_thrusters, "Cyan thruster trails");
                tile.Add((short)Addon.mint_thrusters, "Mint thruster trails");
                tile.Add((short)Addon.zoom_drive, "Zoom drive");
                tile.Add((short)Addon.radiation_compensator, "Radiation compensator");
                tile.Add((short)Addon.fuel_injector, "Fuel injector");
                // The zip_engine member is named "Zipp engine", the same spelling the
                // zippEngineAddon text entry uses. Anything that matches names across the two
                // tables needs both spellings to agree.
                tile.Add((short)Addon.zip_engine, "Zipp engine");

                // Lifeforms
                tile.Add((short)Tile.drengelus, "Dreng seed");
                // The dreng and bubble lifeforms follow the same seed, sprout, mature sequence as
                // the oracot and puff plants earlier. The three stages are three separate keys,
                // each with its own name.
                tile.Add((short)Tile.drengelus_hatchling, "Dreng sprout");
                tile.Add((short)Tile.drengelus_adult, "Mature dreng plant");
                tile.Add((short)Tile.bubble_seed, "Bubble seed");
                tile.Add((short)Tile.bubble_hatchling, "Bubble sprout");
                tile.Add((short)Tile.bubble_adult, "Mature bubble plant");

                // Transport
                tile.Add((short)Tile.road, "Road");
                // The road and conduit entries are both transport tiles. Later descriptions
                // separate them by what travels along each, workers for roads and power for
                // conduits.
                tile.Add((short)Tile.conduit, "Conduit");

                // Ship traffic
                tile.Add((short)Tile.tytopop_important, "Tytopop");
                // The hive gets its own name separate from the tytopop itself, because the two are
                // different keys in this table.
                tile.Add((short)Tile.tytopop_hive, "Tytopop hive");
                // The pigeli_hatchling member is shown under the singular "Pigelus". The plural
                // "Pigeli" is used only in the database page title.
                tile.Add((short)Tile.pigeli_hatchling, "Pigelus");

                // ==COMPUTER GENERATED ENTITIES==

                // - Collectibles -
                tile.Add((short)Tile.orb_grey, "Grey orb");
                // The five orb members differ only in the colour word of their name. Each is still
                // its own key with its own description later.
                tile.Add((short)Tile.orb_blue, "Blue orb");
                tile.Add((short)Tile.orb_white, "White orb");
                tile.Add((short)Tile.orb_red, "Red orb");
                tile.Add((short)Tile.orb_yellow, "Yellow orb");
                tile.Add((short)Tile.sanctuary, "Sanctuary");
                tile.Add((short)Tile.verse_portal, "Verse portal");
                tile.Add((short)Tile.particle_accelerator, "Particle accelerator");

                // - Machine production -
                tile.Add((short)Tile.ship_factory, "Ship factory");
                tile.Add((short)Tile.terraformer, "Terraformer");
                tile.Add((short)Tile.energy_funnel, "Energy funnel");
                // The energy funnel's uncharged and charged members share one name. Only their
                // tileInfo descriptions differ: the charged one says it powers all facilities on
                // the entity.
                tile.Add((short)Tile.energy_funnel_charged, "Energy funnel");

                // - Superstructure -
                tile.Add((short)Tile.superstructure, "Part of larger structure");

                // - Natural phenomenon -
                tile.Add((short)Tile.geyser, "Geyser");

                // - Quests/special -
                tile.Add((short)Tile.crashed_ship, "Crashed ship");
                // Quest and special items live in the same tile table as ordinary materials. Their
                // names are fetched by the same short keys.
                tile.Add((short)Tile.apology, "Apology");
                tile.Add((short)Tile.station_kit, "Station kit");
                tile.Add((short)Tile.planet_seed, "Planet seed");
                // player_apology is shown as the bracketed "[Plan]". Its description later reads
                // as a note about something planned. The "Plan" wording also appears in the
                // sdarsPlacePlan label.
                tile.Add((short)Tile.player_apology, "[Plan]");

                // - Collectibles -
                tile.Add((short)Tile.urchin_cosmic, "A purple sea urchin");
                // The collectible names in this group carry their own article, for example "A
                // matching pair of socks". Text built around them, such as the "You found {0}"
                // message, needs no extra article.
                tile.Add((short)Tile.socks, "A matching pair of socks");
                tile.Add((short)Tile.golden_record, "A golden record");
                tile.Add((short)Tile.toy_ship, "A toy spaceship");
                tile.Add((short)Tile.floating_relic, "A subterranean relic");
                // The name here is the entry's display text exactly as written. It is not decoded
                // or converted anywhere in this constructor.
                tile.Add((short)Tile.codepage_437, "Codepage 437");

                // Structural - Advanced
                tile.Add((short)Tile.scrolls_of_vectron, "The scrolls of Vectron");
                // This group mixes names with and without an article, such as "Beandog" and "A
                // fossil". Any sentence that inserts these names reads them exactly as stored.
                tile.Add((short)Tile.beandog, "Beandog");
                tile.Add((short)Tile.catto_fossil, "A fossil");
                tile.Add((short)Tile.plastic_shackle, "A plastic can harness");
                tile.Add((short)Tile.pointless_blade_mcguffin, "A blade");
                tile.Add((short)Tile.robuddy, "Ro-Buddy");
                tile.Add((short)Tile.foot_print, "A footprint");
                tile.Add((short)Tile.blackbeards_bucket, "The pirate's flag");
                // commision_ship's description is added much later, under the SPECIAL heading of
                // the tileInfo block. The tables are keyed rather than ordered, so the two entries
                // still match up.
                tile.Add((short)Tile.commision_ship, "Commision ship");

                // ==SPECIAL==
                tile.Add((short)Tile.land, "Any ground");
                // land and air name categories of tile rather than single kinds. Their name here
                // and their description later are the same text.
                tile.Add((short)Tile.air, "Any air");

                #region tileInfo
                // ==TILE INFO / DESCRIPTIONS==

                // Materials
                tileInfo.Add((short)Tile.space, "Nothing to see here");
                // tileInfo uses the same short keys as tile and holds one description per key. A
                // description split over several lines marks each break with a <br/> token inside
                // the string, not with a newline character.
                tileInfo.Add((short)Tile.lithrogen, "A liquid raw material");
                tileInfo.Add((short)Tile.calcygen_powder, "A solid raw material");
                tileInfo.Add((short)Tile.potanium_ore, "A solid raw material");
                tileInfo.Add((short)Tile.ranium_ore, "A solid, radioactive raw material");
                tileInfo.Add((short)Tile.chronc_ore, "A solid raw material");
                tileInfo.Add((short)Tile.cobron_chunks, "A solid raw material");
                tileInfo.Add((short)Tile.ird_ore, "A solid raw material");
                tileInfo.Add((short)Tile.nipper_ore, "A solid, conductive raw material");
                tileInfo.Add((short)Tile.subalt_ore, "A solid, photovoltaic raw material");
                tileInfo.Add((short)Tile.gomium_ore, "A solid, valuable raw material");
                tileInfo.Add((short)Tile.nitygen_gas, "A gaseous raw material");
                tileInfo.Add((short)Tile.silitz_crystals, "A solid, crystalline raw material");
                tileInfo.Add((short)Tile.susnic_powder, "A solid, organic raw material");
                tileInfo.Add((short)Tile.letin_ore, "A solid raw material");
                tileInfo.Add((short)Tile.oxorine_gas, "A gaseous raw material");
                tileInfo.Add((short)Tile.plasnon, "Super-heated gases");
                tileInfo.Add((short)Tile.polluted_oxorine_gas, "A poisonous, gaseous by-product");
                tileInfo.Add((short)Tile.oracot_fruit, "A soft, nutritious fruit");
                tileInfo.Add((short)Tile.dreng_fruit, "A highly prized, crunchy fruit");
                tileInfo.Add((short)Tile.molten_rock, "Exposed melted bedrock");
                tileInfo.Add((short)Tile.bubble_fruit, "A tough but squashy ball of oxorine");
                // The salad description names its ingredients. The database Salad page later also
                // says a cook prepares it from organics and an oracot or dreng. The two texts are
                // kept separately.
                tileInfo.Add((short)Tile.salad, "A medley of edible food prepared by a cook with fruit and organics");

                // Processed materials
                tileInfo.Add((short)Tile.lithrogen_processed1, "A canister of life-sustaining liquid");
                // Processed descriptions are stored under the same *_processed1 keys as their
                // names in tile. Renaming an enum member changes both lookups together, because
                // both use the member itself.
                tileInfo.Add((short)Tile.calcygen_processed1, "A dense powdery substance");
                tileInfo.Add((short)Tile.potanium_processed1, "A strong metal mesh");
                tileInfo.Add((short)Tile.ranium_processed1, "A radioactive powder");
                tileInfo.Add((short)Tile.chronc_processed1, "A refined bar of ductile material");
                tileInfo.Add((short)Tile.cobron_processed1, "A purified, combustible briquette");
                tileInfo.Add((short)Tile.ird_processed1, "A general-purpose metal");
                tileInfo.Add((short)Tile.nipper_processed1, "A refined bar of conductive material");
                tileInfo.Add((short)Tile.subalt_processed1, "A refined bar of photovoltaic material");
                tileInfo.Add((short)Tile.gomium_processed1, "A refined bar of valuable material");
                tileInfo.Add((short)Tile.nitygen_processed1, "A canister of energy-dense gas");
                tileInfo.Add((short)Tile.silitz_processed1, "Ground regular crystals");
                tileInfo.Add((short)Tile.susnic_processed1, "A flaky, odorous mixture");
                tileInfo.Add((short)Tile.letin_processed1, "A refined rod of soft metal");
                tileInfo.Add((short)Tile.oxorine_processed1, "A canister of life-sustaining gas");
                tileInfo.Add((short)Tile.polluted_oxorine_processed1, "A canister of stinky gas");
                tileInfo.Add((short)Tile.old_parts, "Old broken parts of other things");

                // Advanced materials
                tileInfo.Add((short)Tile.silird, "A strong fibrous composite material");
                tileInfo.Add((short)Tile.calron, "A strong organic compound");
                tileInfo.Add((short)Tile.firework, "Creates a pretty fire flower when jettisoned");
                // A description with <br/> in it covers several lines. This one has a flavour line
                // first and a gameplay effect second.
                tileInfo.Add((short)Tile.garden, "A place for workers to relax<br/>Increases production rate of adjacent dwellings");
                tileInfo.Add((short)Tile.wall, "A nearly impenetrable barrier");
                tileInfo.Add((short)Tile.crater_edge, "The edge of a crater");
                tileInfo.Add((short)Tile.organics, "Various plants and bio-matter");

                // (Mostly) Non-storable items
                tileInfo.Add((short)Tile.meteor, "A rare lump of valuable material");
                // Descriptions in this group are short single lines with no <br/> break.
                tileInfo.Add((short)Tile.worker, "A work-ready lifeform");
                tileInfo.Add((short)Tile.rock, "A heavy, condensed mineral");
                tileInfo.Add((short)Tile.soil, "Life sustaining medium comprised of organic substances");
                tileInfo.Add((short)Tile.grass, "Short, wiggly green plants");
                tileInfo.Add((short)Tile.tree, "A tall majestic green plant");
                tileInfo.Add((short)Tile.ice, "Frozen dust & dirt");
                tileInfo.Add((short)Tile.power, "Zippy zappy stuff (we're not sure)");

                // Machine tiles
                tileInfo.Add((short)Tile.dwelling_working, "A place for workers to propagate along roads from<br/>Will fill adjacent roads with workers when occupied<br/>Works faster if adjacent to plantlife");
                // The dock description is shorter than the one on its database page. That page
                // also says what happens when every dock on a station is destroyed.
                tileInfo.Add((short)Tile.dock, "A port to attach ships");
                // Machine descriptions put their requirements after a <br/>. The line "Requires
                // adjacent powered conduit and workers via a populated road" repeats word for word
                // across the mine, extractor, refinery and factory.
                tileInfo.Add((short)Tile.mine_working, "A drill for extracting solid raw materials from the ground<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.extractor_working, "A collector for extracting liquid and gaseous raw materials<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.refinery_working, "A processing facility for a variety of raw materials<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.factory_working, "A processing facility for a variety of advanced materials<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.incinerator_working, "A large furnace that will destroy any materials nearby<br/>Requires adjacent powered conduit");
                tileInfo.Add((short)Tile.picker_working, "A device which will select nearby materials of a particular type (or any nearby fruit)<br/>and move them into an adjacent yard<br/>Requires adjacent powered conduit and a specified material beamed onto it");
                // Seed and sprout descriptions carry the lithrogen requirement. The mature oracot
                // plant's description does not.
                tileInfo.Add((short)Tile.oracot_seed, "The seed of an oracot plant<br/>Must be grown adjacent to lithrogen");
                tileInfo.Add((short)Tile.oracot_sprout, "An immature oracot plant<br/>Must be grown adjacent to lithrogen");
                tileInfo.Add((short)Tile.oracot_plant, "A fruiting oracot plant");
                // The nursery description lists its inputs. These are crayons and one of three
                // foods (oracots, drengs or salads), the same foods the nursery database page
                // names.
                tileInfo.Add((short)Tile.nursery_working, "A worker generating facility<br/>Must be provided with crayons and either oracots, drengs or salads for healthy development<br/>Requires adjacent powered conduit");
                tileInfo.Add((short)Tile.puff_seed, "The seed of a puff plant<br/>Must be grown adjacent to lithrogen");
                tileInfo.Add((short)Tile.puff_sprout, "An immature puff plant<br/>Must be grown adjacent to lithrogen");
                tileInfo.Add((short)Tile.puff_plant, "A fruiting puff plant");
                // Unpowered machine members get the same description text as their working
                // members. A player reading the description cannot tell the two states apart from
                // it.
                tileInfo.Add((short)Tile.mine_unpowered, "A drill for extracting solid raw materials from the ground<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.extractor_unpowered, "A collector for extracting liquid and gaseous raw materials<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.refinery_unpowered, "A processing facility for a variety of raw materials<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.factory_unpowered, "A processing facility for a variety of advanced materials<br/>Requires adjacent powered conduit and workers via a populated road");
                tileInfo.Add((short)Tile.incinerator_unpowered, "A large furnace that will destroy any materials nearby<br/>Requires adjacent powered conduit");
                tileInfo.Add((short)Tile.picker_unpowered, "A device which will select nearby materials of a particular type (or any nearby fruit)<br/>and move them into an adjacent yard<br/>Requires adjacent powered conduit and a specified material beamed onto it");
                tileInfo.Add((short)Tile.nursery_unpowered, "A worker generating facility<br/>Must be provided with crayons and either oracots, drengs or salads for healthy development<br/>Requires adjacent powered conduit");
                tileInfo.Add((short)Tile.yard, "A connectable concourse for moving materials around");
                // The three absorbers state their power level, low for sunlight and high for the
                // other two, along with what each requires.
                tileInfo.Add((short)Tile.absorber_sunlight, "Produces a low amount of power that flows along adjacent conduits<br/>Requires sunlight");
                tileInfo.Add((short)Tile.absorber_heat_source, "Produces a high amount of power that flows along adjacent conduits<br/>Requires geothermal heat source");
                tileInfo.Add((short)Tile.absorber_explosive, "Produces a high amount of power that flows along adjacent conduits<br/>Requires adjacent lithrogen for coolant");
                tileInfo.Add((short)Tile.dwelling_polluted, "A place for workers to propagate along roads from<br/>Will fill adjacent roads with workers when occupied<br/>Works faster if adjacent to plantlife");
                // The biosphere and garden descriptions both mention a boost to adjacent
                // dwellings. Only the biosphere's also names science and tourism ratings.
                tileInfo.Add((short)Tile.biosphere, "Boosts science and tourism ratings<br/>Increases production rate of adjacent dwellings");
                tileInfo.Add((short)Tile.hotel, "Boosts tourism rating");
                tileInfo.Add((short)Tile.laboratory_working, "Boosts science rating<br/>Must be provided with subalt bars<br/>Requires adjacent powered conduit and workers via a populated road");
                // The crystal description holds two lines split by <br/>.
                tileInfo.Add((short)Tile.crystal, "This structure's properties have not been fully explored<br/>Use at own risk");
                tileInfo.Add((short)Tile.petroop_pump, "Allows ships to refuel petroop");

                // Collectible tiles
                tileInfo.Add((short)Collectible.juice, "All lifeforms love to drink juice, it is tasty");
                // Collectible descriptions are stored under the same Collectible casts as their
                // names, inside the same short-keyed table as tiles.
                tileInfo.Add((short)Collectible.fluff, "Sometimes gets clogged in the intakes on extractors");
                tileInfo.Add((short)Collectible.hard_plating, "A sturdy plating used for volatile storage");
                tileInfo.Add((short)Collectible.ranium_enriched, "Radioactive capsules");
                tileInfo.Add((short)Collectible.support, "Framework for various structures");
                tileInfo.Add((short)Collectible.crayons, "Coloured wax drawing implements");
                tileInfo.Add((short)Collectible.plating, "A general-purpose plating used in various applications");
                tileInfo.Add((short)Collectible.conductor, "Conductive cabling used for transferring power");
                tileInfo.Add((short)Collectible.sunlight_cup, "A photovoltaic collection module");
                tileInfo.Add((short)Collectible.valuables, "Treasure & riches");
                tileInfo.Add((short)Collectible.fuel, "Refined volatile material");
                tileInfo.Add((short)Collectible.glass, "Basic transparent material");
                tileInfo.Add((short)Collectible.poison, "Don't drink this");
                tileInfo.Add((short)Collectible.plating_soft, "Maleable food-grade material");
                tileInfo.Add((short)Collectible.plasnon2, "A canister of plasma");
                tileInfo.Add((short)Collectible.stiff_fibres, "Woven composite material");
                tileInfo.Add((short)Collectible.gemstone, "A rough crystal of even consistency");

                // Addons
                tileInfo.Add((short)Addon.grabber, "Allows for collection of flotsam and jetsam");
                // The wormhole addon's description names a cost of one nipper bar per jump. The
                // "wormholed" and "wormholedNoNipperBar" messages later use the same wording.
                tileInfo.Add((short)Addon.wormhole_blocker, "Allows for traversal through wormholes<br/>Requires a nipper bar per jump");
                tileInfo.Add((short)Addon.pink_thrusters, "Emit beautiful pink trails");
                tileInfo.Add((short)Addon.cyan_thrusters, "Emit vibrant cyan trails");
                tileInfo.Add((short)Addon.mint_thrusters, "Emit minty fresh trails");
                tileInfo.Add((short)Addon.zoom_drive, "Allows faster traversal between systems");
                tileInfo.Add((short)Addon.radiation_compensator, "Enhances communication signals");
                // The fuel injector description says the rate doubles. Its database page only says
                // conversion gets faster. The two texts are separate.
                tileInfo.Add((short)Addon.fuel_injector, "Doubles the rate of fuel-petroop conversion");
                tileInfo.Add((short)Addon.zip_engine, "Allows faster traversal between entities");

                // Lifeforms
                tileInfo.Add((short)Tile.drengelus, "The seed of a dreng plant<br/>Must be grown adjacent to lithrogen");
                // Only the dreng seed and sprout carry the lithrogen rule. The bubble seed and
                // sprout do not, matching the bubble plant database page, which says they grow
                // regardless of lithrogen.
                tileInfo.Add((short)Tile.drengelus_hatchling, "An immature dreng plant<br/>Must be grown adjacent to lithrogen");
                tileInfo.Add((short)Tile.drengelus_adult, "A fruiting dreng plant");
                tileInfo.Add((short)Tile.bubble_seed, "The seed of a bubble plant");
                tileInfo.Add((short)Tile.bubble_hatchling, "An immature bubble plant");
                // For the mature bubble plant, lithrogen appears as a condition for keeping the
                // fruit attached rather than for growth.
                tileInfo.Add((short)Tile.bubble_adult, "A fruiting bubble plant<br/>The fruit will stay attached if adjacent to lithrogen");

                // Transport
                tileInfo.Add((short)Tile.road, "Provides workers a route to get around");
                // The conduit and road descriptions are built alike and differ only in the word
                // workers or power.
                tileInfo.Add((short)Tile.conduit, "Provides power a route to get around");

                // Ship traffic
                tileInfo.Add((short)Tile.tytopop_important, "A small alien capable of destroying infrastructure and plants");
                // The hive description explains where tytopops come from. The tytopop's own
                // description covers the damage it does.
                tileInfo.Add((short)Tile.tytopop_hive, "The entrance to a subterranean nest of tytopops");
                // The pigelus description has two lines joined by <br/>.
                tileInfo.Add((short)Tile.pigeli_hatchling, "A large alien that gorges on plants<br/>Remaining organic compounds are left as waste");
                // ==COMPUTER GENERATED ENTITIES==

                // - Collectibles -
                tileInfo.Add((short)Tile.orb_grey, "A hard grey ball");
                // The orb descriptions differ only in their colour word, mirroring their names.
                tileInfo.Add((short)Tile.orb_blue, "A hard blue ball");
                tileInfo.Add((short)Tile.orb_white, "A hard white ball");
                tileInfo.Add((short)Tile.orb_red, "A hard red ball");
                tileInfo.Add((short)Tile.orb_yellow, "A hard yellow ball");
                tileInfo.Add((short)Tile.sanctuary, "An ordered mass of plasnon");
                tileInfo.Add((short)Tile.verse_portal, "A small portal allowing another universe's influence to seep through");
                // The particle accelerator description says what it produces as a by-product, the
                // item the tile table names "Plasnon canister".
                tileInfo.Add((short)Tile.particle_accelerator, "An advanced scientific facility<br/>Produces plasnon canisters as a by-product");

                // - Machine production -
                tileInfo.Add((short)Tile.ship_factory, "Commission ships for a fleet here");
                // This description is the one shown under the terraformer's name in tileInfo. The
                // terraformer interface texts further down are separate entries.
                tileInfo.Add((short)Tile.terraformer, "Gradually transforms an entity to support vegetation");
                tileInfo.Add((short)Tile.energy_funnel, "Allows mass-solar collection for large power needs");
                // The charged energy funnel gets its own description even though its name is the
                // same as the uncharged one.
                tileInfo.Add((short)Tile.energy_funnel_charged, "Provides power to all facilities on this entity");

                // - Superstructure -
                tileInfo.Add((short)Tile.superstructure, "Some structures are so large that they don't fit on one tile");

                // - Natural phenomenon -
                tileInfo.Add((short)Tile.geyser, "A lithrogeologically explosive spring producing lots of heat");

                // - Quests/special -
                tileInfo.Add((short)Tile.crashed_ship, "The downed wreckage of a ship that crash landed here");
                // Quest item descriptions are single sentences except planet_seed's, which adds a
                // <br/> line telling the player to jettison it.
                tileInfo.Add((short)Tile.apology, "A sincere letter of apology from a pirate");
                tileInfo.Add((short)Tile.station_kit, "Jettison this to unpack a new space station in any system");
                tileInfo.Add((short)Tile.planet_seed, "A gift from the Rotingula with the power to create a world<br/>Jettison this to let it do its work");
                // The player_apology description suggests a planned build, matching its bracketed
                // "[Plan]" name.
                tileInfo.Add((short)Tile.player_apology, "Presumably you were planning to build something here");

                // - Collectibles -
                tileInfo.Add((short)Tile.urchin_cosmic, "What a useless piece of trash");
                // Collectible flavour lines are short remarks of one sentence each.
                tileInfo.Add((short)Tile.socks, "Good job they stayed together");
                tileInfo.Add((short)Tile.golden_record, "We'll never figure out what this does");
                tileInfo.Add((short)Tile.toy_ship, "It's just gold paint");
                tileInfo.Add((short)Tile.floating_relic, "Why do these all look the same?");
                tileInfo.Add((short)Tile.codepage_437, "This could be the key to understanding the cosmos");

                // Structural - Advanced
                tileInfo.Add((short)Tile.scrolls_of_vectron, "Written just last Thursday");
                // Descriptions in this group are flavour text. None of them states a requirement
                // or an effect.
                tileInfo.Add((short)Tile.beandog, "What the heck is this thing?");
                tileInfo.Add((short)Tile.catto_fossil, "Don't expect to find any DNA");
                tileInfo.Add((short)Tile.plastic_shackle, "Wow, these things get everywhere");
                // This description breaks onto a second line with <br/> part way through a
                // sentence.
                tileInfo.Add((short)Tile.pointless_blade_mcguffin, "Maybe if we stand in exactly the right place<br/>it'll start a fetch quest");
                tileInfo.Add((short)Tile.robuddy, "He eats trash");
                tileInfo.Add((short)Tile.foot_print, "How can we even pick this up?");
                tileInfo.Add((short)Tile.blackbeards_bucket, "You mean there are space pirates out there?");

                // ==SPECIAL==
                tileInfo.Add((short)Tile.commision_ship, "Commision a ship to work for you (requires a spare Lt. Cmdr. or higher)");
                // The land and air descriptions repeat their names word for word.
                tileInfo.Add((short)Tile.land, "Any ground");
                tileInfo.Add((short)Tile.air, "Any air");
                #endregion
                // ==TILE STATUS==
                tileStatus.Add((byte)TileStatus.none, "");
                // tileStatus is keyed by byte casts of TileStatus. The none status maps to an
                // empty string, so looking it up gives text with nothing in it.
                tileStatus.Add((byte)TileStatus.machine_unpowered, "(Off)"); // Represents the power state of machines
                tileStatus.Add((byte)TileStatus.machine_working, "(On)"); // Represents the power state of machines
                // Dwelling statuses are stored under TileStatus members named after the two
                // dwelling tile members. The text attached to each is taken as written.
                tileStatus.Add((byte)TileStatus.dwelling_working, "(Unhappy)");
                tileStatus.Add((byte)TileStatus.dwelling_polluted, "(Happy)");
                // There are five absorber status entries in all, each keyed by its own TileStatus
                // member.
                tileStatus.Add((byte)TileStatus.absorber_sunlight, "(No sun)");
                tileStatus.Add((byte)TileStatus.absorber_sunlight_blocked, "(Blocked)");
                tileStatus.Add((byte)TileStatus.absorber_sunlight_unobstructed, "(Unobscured)");
                tileStatus.Add((byte)TileStatus.absorber_sunlight_unobstructed_cool, "(Cool)");
                tileStatus.Add((byte)TileStatus.absorber_sunlight_unobstructed_cool_non_giant, "(Uncool)");

                // ==ACTIONS==
                action.Add((byte)ActionKey.ship_move_north_south_east_west, "Pilot the ship between systems");
                // The action table is keyed by byte casts of ActionKey. Each value is a sentence
                // describing the action, phrased as what the player or crew does.
                action.Add((byte)ActionKey.ship_move_entity, "Pilot the ship between entities");
                action.Add((byte)ActionKey.ship_move_orbit, "Pilot the ship around an entity");
                action.Add((byte)ActionKey.ship_repair, "Repair the ship");
                action.Add((byte)ActionKey.ship_upgrade, "Upgrade the ship");
                // Several labels end "from the bridge" or "from engineering", naming the part of
                // the ship where that action is carried out.
                action.Add((byte)ActionKey.ship_fuel_convert_on_off, "Convert fuel to petroop from engineering");
                action.Add((byte)ActionKey.ship_pick_up, "Beam things onto the ship");
                action.Add((byte)ActionKey.ship_drop_cargo_on_tile, "Beam things off the ship");
                action.Add((byte)ActionKey.ship_scan, "Scan entities from the bridge");
                action.Add((byte)ActionKey.ship_jam, "Jam frequencies from the bridge");
                action.Add((byte)ActionKey.ship_npc_management, "Manage a fleet of ships from the bridge");
                action.Add((byte)ActionKey.ship_ram, "Pilot the ship to ram an entity from the bridge");
                action.Add((byte)ActionKey.ship_cruise, "Pilot the ship away from an entity from the bridge");
                action.Add((byte)ActionKey.ship_evade, "Pilot the ship to evade an entity from the bridge");
                action.Add((byte)ActionKey.ship_adjust_orbit, "Adjust orbit from the bridge");
                // The futon cannon is the one action here tied to an airlock rather than to the
                // bridge or engineering.
                action.Add((byte)ActionKey.ship_futon_cannon, "Fire futons from an airlock");
                action.Add((byte)ActionKey.ship_weapon_select, "Fire weapons from the bridge");
                // The space_* actions act on an entity or its tiles. The ship_* actions cover the
                // ship itself and its flight.
                action.Add((byte)ActionKey.space_destroy_tile, "Destroy a tile on an entity");
                action.Add((byte)ActionKey.ship_destruct, "Initiate self destruct sequence");
                action.Add((byte)ActionKey.space_place_tile, "Build a tile on an entity");
                action.Add((byte)ActionKey.space_mine_tile, "Mine a tile on an entity using the ship");
                // space_cook's label names oracots and drengs as what is cooked into salads. The
                // salad database page adds organics as a further ingredient.
                action.Add((byte)ActionKey.space_cook, "Cook oracots and drengs into salads");

                // ==CENTRE==
                // Stars
                centre.Add((byte)Centre.black_hole, "Black hole");
                // centre is keyed by byte casts of Centre. Single-body centres come first; the
                // binary pairs follow.
                centre.Add((byte)Centre.white_hole, "White hole");
                centre.Add((byte)Centre.worm_hole, "Worm hole");
                centre.Add((byte)Centre.neutron_star, "Neutron star");
                centre.Add((byte)Centre.pulsar, "Pulsar");
                centre.Add((byte)Centre.magnetar, "Magnetar");
                centre.Add((byte)Centre.nebula, "Nebula");
                centre.Add((byte)Centre.black_dwarf, "Black dwarf");
                centre.Add((byte)Centre.brown_dwarf, "Brown dwarf");
                centre.Add((byte)Centre.red_dwarf, "Red dwarf");
                centre.Add((byte)Centre.white_dwarf, "White dwarf");
                centre.Add((byte)Centre.yellow_main_sequence, "Yellow main sequence");
                centre.Add((byte)Centre.red_main_sequence, "Red main sequence");
                centre.Add((byte)Centre.blue_main_sequence, "Blue main sequence");
                centre.Add((byte)Centre.red_giant, "Red giant");
                // The giants, neutron star, pulsar, magnetar, nebula and the white and worm holes
                // get single-body names only. None of them appears in the binary pairs below.
                centre.Add((byte)Centre.blue_giant, "Blue giant");
                // Stars & Black Holes

                centre.Add((byte)Centre.black_hole_binary, "Black hole binary");
                // The binary names cover eight single types in this order: black hole, black
                // dwarf, brown dwarf, red dwarf, white dwarf, then yellow, red and blue main
                // sequence. Each type is paired with itself and with every type after it, and the
                // earlier type is named first. For example, black_hole_and_red_dwarf exists but no
                // red_dwarf_and_black_hole. That gives 8 same-type binaries plus 7+6+5+4+3+2+1 =
                // 28 mixed pairs, 36 entries in all.
                centre.Add((byte)Centre.black_hole_and_black_dwarf, "Black hole & black dwarf binary");
                centre.Add((byte)Centre.black_hole_and_brown_dwarf, "Black hole & brown dwarf binary");
                centre.Add((byte)Centre.black_hole_and_red_dwarf, "Black hole & red dwarf binary");
                centre.Add((byte)Centre.black_hole_and_white_dwarf, "Black hole & white dwarf binary");
                centre.Add((byte)Centre.black_hole_and_yellow_main_sequence, "Black hole & yellow main sequence binary");
                centre.Add((byte)Centre.black_hole_and_red_main_sequence, "Black hole & red main sequence binary");
                centre.Add((byte)Centre.black_hole_and_blue_main_sequence, "Black hole & blue main sequence binary");

                // Black dwarf pairs start with its own binary and then run through the six types
                // after it in the order above.
                centre.Add((byte)Centre.black_dwarf_binary, "Black dwarf binary");
                centre.Add((byte)Centre.black_dwarf_and_brown_dwarf, "Black dwarf & brown dwarf binary");
                centre.Add((byte)Centre.black_dwarf_and_red_dwarf, "Black dwarf & red dwarf binary");
                centre.Add((byte)Centre.black_dwarf_and_white_dwarf, "Black dwarf & white dwarf binary");
                centre.Add((byte)Centre.black_dwarf_and_yellow_main_sequence, "Black dwarf & yellow main sequence binary");
                centre.Add((byte)Centre.black_dwarf_and_red_main_sequence, "Black dwarf & red main sequence binary");
                centre.Add((byte)Centre.black_dwarf_and_blue_main_sequence, "Black dwarf & blue main sequence binary");

                // Brown dwarf has five mixed pairs. Its pairing with the two earlier types was
                // already added under the black hole and black dwarf names.
                centre.Add((byte)Centre.brown_dwarf_binary, "Brown dwarf binary");
                centre.Add((byte)Centre.brown_dwarf_and_red_dwarf, "Brown dwarf & red dwarf binary");
                centre.Add((byte)Centre.brown_dwarf_and_white_dwarf, "Brown dwarf & white dwarf binary");
                centre.Add((byte)Centre.brown_dwarf_and_yellow_main_sequence, "Brown dwarf & yellow main sequence binary");
                centre.Add((byte)Centre.brown_dwarf_and_red_main_sequence, "Brown dwarf & red main sequence binary");
                centre.Add((byte)Centre.brown_dwarf_and_blue_main_sequence, "Brown dwarf & blue main sequence binary");

                // Red dwarf pairs with the four types after it: white dwarf and the three main
                // sequence colours.
                centre.Add((byte)Centre.red_dwarf_binary, "Red dwarf binary");
                centre.Add((byte)Centre.red_dwarf_and_white_dwarf, "Red dwarf & white dwarf binary");
                centre.Add((byte)Centre.red_dwarf_and_yellow_main_sequence, "Red dwarf & yellow main sequence binary");
                centre.Add((byte)Centre.red_dwarf_and_red_main_sequence, "Red dwarf & red main sequence binary");
                centre.Add((byte)Centre.red_dwarf_and_blue_main_sequence, "Red dwarf & blue main sequence binary");

                // White dwarf is paired only with the three main sequence colours.
                centre.Add((byte)Centre.white_dwarf_binary, "White dwarf binary");
                centre.Add((byte)Centre.white_dwarf_and_yellow_main_sequence, "White dwarf & yellow main sequence binary");
                centre.Add((byte)Centre.white_dwarf_and_red_main_sequence, "White dwarf & red main sequence binary");
                centre.Add((byte)Centre.white_dwarf_and_blue_main_sequence, "White dwarf & blue main sequence binary");

                // Yellow main sequence is paired with red and blue main sequence.
                centre.Add((byte)Centre.yellow_main_sequence_binary, "Yellow main sequence binary");
                centre.Add((byte)Centre.yellow_main_sequence_and_red_main_sequence, "Yellow main sequence & red main sequence binary");
                centre.Add((byte)Centre.yellow_main_sequence_and_blue_main_sequence, "Yellow main sequence & blue main sequence binary");

                // Red main sequence has one mixed pair left, with blue.
                centre.Add((byte)Centre.red_main_sequence_binary, "Red main sequence binary");
                centre.Add((byte)Centre.red_main_sequence_and_blue_main_sequence, "Red main sequence & blue main sequence binary");

                // Blue main sequence comes last in the order, so only its same-type binary
                // remains.
                centre.Add((byte)Centre.blue_main_sequence_binary, "Blue main sequence binary");

                // ==DIALOGUES==
                text.Add("intro0_0", "Tower: We are go for launch.");
                // text is keyed by string names rather than enum members. A misspelt key at a
                // lookup site is therefore not caught by the compiler the way a wrong Tile member
                // would be.
                text.Add("intro0_1", "Catto Command: Go for launch.");
                text.Add("intro0_2", "Crew: Go.");
                // The intro lines are numbered keys. Their meaning comes only from the key name a
                // caller asks for, not from the order they are added here.
                text.Add("intro1_0", "Yaaay!!!");
                text.Add("intro2_0", "Thrusters at maximum!");

                // ==MENUS==
                //A) Options
                text.Add("on", "On");
                // Option value words are kept as separate short entries, so one word such as "On"
                // can be reused by any setting that shows it.
                text.Add("off", "Off");
                text.Add("cycle", "Cycle");
                text.Add("dynamic", "Dynamic");
                text.Add("low", "Low");
                text.Add("medium", "Medium");
                text.Add("high", "High");
                text.Add("doors", "Doors effect");
                // The "doors" and "zoom" entries name choices of a setting rather than settings
                // themselves, alongside the Off/On/Cycle style values above.
                text.Add("zoom", "Zoom effect");
                //B) Title
                text.Add("newGame", "New game");
                // Title screen labels are plain words with no placeholders.
                text.Add("play", "Play");
                text.Add("delete", "Delete");
                text.Add("chooseCosmos", "Choose cosmos");
                text.Add("noCosmos", "No cosmos generated");
                text.Add("generateCosmos", "Generate cosmos");
                text.Add("regenerateCosmos", "Regenerate cosmos");
                text.Add("generation", "Generation");
                text.Add("cosmosName", "Cosmos name:");
                text.Add("newCosmosName", "Randomise name");
                text.Add("playAs", "Play as:");
                text.Add("doggos", "Doggos");
                text.Add("cattos", "Cattos");
                text.Add("cosmosListPrompt", "Go to the cosmos list to explore your new cosmos");
                text.Add("tutorial", "Tutorial");
                text.Add("options", "Options");
                text.Add("credits", "Credits");
                text.Add("confirmDelete", "Confirm delete");
                // {0} marks the slot where the cosmos name goes inside the sentence. Keeping the
                // braces and number intact keeps that slot working.
                text.Add("confirmDeleteCosmos", "Are you sure you want to delete the entire {0} cosmos?");
                text.Add("confirm", "I'm sure");
                text.Add("cancel", "Cancel");
                text.Add("devModeOn", "Developer mode on");
                // Developer, item preview and unlimited modes each get an On and an Off text under
                // separate keys, not one text with a slot.
                text.Add("devModeOff", "Developer mode off");
                text.Add("itemModeOn", "Item preview mode on");
                text.Add("itemModeOff", "Item preview mode off");
                text.Add("buildUnlimitedOn", "Unlimited mode on");
                text.Add("buildUnlimitedOff", "Unlimited mode off");
                // The link entries hold web addresses as plain text in the same table as
                // translated words. They come back through the same lookup as any other text.
                text.Add("websiteLink", "https://startron.example/");
                text.Add("discordLink", "https://invite.example/startron");
                text.Add("thatWasClose", "Phew! That was close");
                // The help lines that name keys or arrows show that key text to the player, for
                // example ↑↓ and ←→ in the options hint.
                text.Add("menuHelp", "Press the keys highlighted in red to interact");
                text.Add("optionsSelect", "Select with ↑↓ change value with ←→");
                text.Add("language", "Language");
                // Option labels here are setting names shown in the options screen.
                text.Add("forceQwerty", "Force QWERTY keyboard layout");
                text.Add("noLanguages", "No languages available");
                text.Add("autosave", "Auto-save");
                text.Add("playerDataObfuscated", "Obfuscate saved player data");
                text.Add("transitionCinematicsMode", "Transition cinematics");
                text.Add("uiAnimation", "Animate user interface");
                text.Add("drawBackgroundEntities", "Draw background entities");
                text.Add("beeper", "Interface beep");
                text.Add("refreshLinuxWindowOnDraw", "Automatic terminal refresh");
                text.Add("musicMode", "Music mode");
                text.Add("beeperVolume", "Interface beep volume");
                text.Add("musicVolume", "Music volume");
                text.Add("neutralInterfaceColour", "Neutral interface colour");
                text.Add("actionInterfaceColour", "Action interface colour");
                text.Add("neutralExample", "Neutral example");
                text.Add("actionExample", "Action example");
                // The 3D entries are further option labels, stored like the others.
                text.Add("highlightCharacterMode", "Highlight character");
                text.Add("fog", "3D fog shading");
                text.Add("renderMode", "3D render mode");
                text.Add("simple3dEntities", "Simple 3D entities");
                // The full screen label carries its key hint, "(F8)", inside the text itself.
                text.Add("fullScreen", "Full screen (F8)");

                // C) Front
                text.Add("front", "Front");
                // Credit lines use numbered keys starting at credits3. credits10Unity repeats
                // credits10 with one more item added to its list, so a caller picks one of the
                // two.
                text.Add("credits3", "Programming and artwork by Jamie Holt");
                text.Add("credits4", "Intro music by Nightfall/Paper Lantern");
                text.Add("credits5", "In-game music by Quillfern, Skyloft & Jamie Holt");
                text.Add("credits6", "Thanks to those who support Startron on TIG forums & Discord");
                text.Add("credits7", "Special thanks to:");
                text.Add("credits8", "'Tinwhistle', 'oakbyte', 'Skyloft' & 'Rainmoss'");
                text.Add("credits9", "Made possible with:");
                text.Add("credits10", ".NET Core, NCursesW, Visual Studio & C#");
                text.Add("credits10Unity", ".NET Core, NCursesW, Visual Studio, C# & Unity");
                // The last credit line is a single symbol character.
                text.Add("credits11", "☺");

                // D) Cosmos generator
                text.Add("generating", "Generating cosmos");
                // The saving and loading words are separate from the generator's progress lines
                // that follow, which each end in "...".
                text.Add("saving", "Saving");
                text.Add("loading", "Loading");
                // This progress line has the same wording as the generateStart entry further down.
                // The two keys are stored separately.
                text.Add("generateCosmosStart", "Generating cosmos...");
                text.Add("generateSystems", "Forming systems and entities...");
                text.Add("generateConnections", "Connecting systems...");
                text.Add("generateCollectibles", "Placing collectibles...");
                text.Add("generatePlayer", "Warming up player...");
                text.Add("generateHomeworlds", "Picking homeworlds...");
                text.Add("generateCleanup", "Cleaning up cosmos...");
                text.Add("generateSaving", "Saving...");
                // Every generateNo* entry reports one item that was not placed. Most have a
                // generationNo* counterpart in the pilot's log group with different wording and a
                // trailing <br/>. The Lintorian, Beeboop and antagonist homeworld entries have no
                // such counterpart.
                text.Add("generateNoUrchin", "No collectible urchin placed");
                text.Add("generateNoSocks", "No collectible pair of socks placed");
                text.Add("generateNoShip", "No collectible toy ship placed");
                text.Add("generateNoRelic", "No collectible floating relic placed");
                text.Add("generateNo437", "No collectible codepage 437 placed");
                text.Add("generateNoScroll", "No collectible scrolls of Vectron placed");
                text.Add("generateNoBeandog", "No beandogs placed");
                text.Add("generateNoFossil", "No collectible fossil placed");
                text.Add("generateNoTrash", "No trash to clean up placed");
                text.Add("generateNoBlade", "No pointless McGuffin blade placed");
                text.Add("generateNoRobuddy", "No collectible robuddy placed");
                text.Add("generateNoFootprint", "No collectible footprint to find placed");
                text.Add("generateNoLintorian", "No Lintorian homeworld placed");
                text.Add("generateNoBeeboop", "No Beeboop homeworld placed");
                text.Add("generateNoGrog", "No antagonist homeworld placed");
                // "invalid" and "unknownEntity" hold two different fallback names for an entity.
                text.Add("invalid", "Invalid entity");
                text.Add("rocks", "Rocks");
                text.Add("asteroids", "Asteroids");
                // The materialName entries are numbered from 1 to 4, not from 0 like the bar names
                // further down.
                text.Add("materialName1", "Debris");
                text.Add("materialName2", "Materials");
                text.Add("materialName3", "Junk");
                text.Add("materialName4", "Scrap");
                text.Add("minor", "Minor");
                text.Add("unknownEntity", "Unidentified entity");
                text.Add("debrisField", "Debris field");
                text.Add("comet", "Comet");
                text.Add("glowingHeart", "Glowing heart");
                text.Add("husk", "Husk");
                text.Add("spores", "Spores");
                // The station name words are single words stored one per key.
                text.Add("nameStation", "Station");
                text.Add("namePlatform", "Platform");
                text.Add("nameOutpost", "Outpost");
                text.Add("nameBase", "Base");
                text.Add("nameArray", "Array");
                text.Add("nameConstruct", "Construct");

                // E) Pilot's log
                text.Add("generationReadoutTitle", "Cosmos generated with:<br/>");
                // Each readout line ends in <br/>, and so does the title. Joining the title and
                // any subset of the lines in order therefore puts each on its own line with no
                // extra separator. For example, the title followed by the systems line filled with
                // 12 reads "Cosmos generated with:<br/>12 systems<br/>".
                text.Add("generationReadoutSystems", "{0} systems<br/>");
                text.Add("generationReadoutWormholes", "{0} wormholes<br/>");
                text.Add("generationReadoutRockyPlanets", "{0} rocky planets<br/>");
                text.Add("generationReadoutGasPlanets", "{0} gas planets<br/>");
                text.Add("generationReadoutMoons", "{0} moons<br/>");
                text.Add("generationReadoutAsteroids", "{0} asteroid fields<br/>");
                text.Add("generationReadoutDebris", "{0} chunks of debris<br/>");
                text.Add("generationReadoutSpaceStations", "{0} space stations<br/>");
                text.Add("generationReadoutShips", "{0} other ships<br/>");
                text.Add("generationReadoutComets", "{0} comets<br/>");
                text.Add("generationReadoutCrashedShips", "{0} crashed ships<br/>");
                // The "though :(" lines also end in <br/>, so they can follow the readout counts
                // without a separator.
                text.Add("generationNoUrchin", "No collectible urchin though :(<br/>");
                text.Add("generationNoSocks", "No collectible pair of socks though :(<br/>");
                text.Add("generationNoShip", "No collectible toy ship though :(<br/>");
                text.Add("generationNoRelic", "No collectible floating relic though :(<br/>");
                text.Add("generationNo437", "No collectible codepage 437 though :(<br/>");
                text.Add("generationNoScrolls", "No collectible scrolls of Vectron though :(<br/>");
                text.Add("generationNoBeandog", "No beandogs though :(<br/>");
                text.Add("generationNoFossil", "No collectible fossil though :(<br/>");
                text.Add("generationNoTrash", "No trash to clean up though :(<br/>");
                text.Add("generationNoBlade", "No pointless McGuffin blade though :(<br/>");
                text.Add("generationNoRobuddy", "No collectible robuddy though :(<br/>");
                text.Add("generationNoFootprint", "No collectible footprint to find though :(<br/>");
                // The system, nebula and wormhole entries put the name slot first, so the fixed
                // word follows it, as in "{0} system".
                text.Add("system", "{0} system");
                text.Add("nebula", "{0} nebula");
                text.Add("wormhole", "{0} wormhole");

                // F) HUD
                text.Add("entitiesMenu", "Entities");
                // HUD labels are short menu words.
                text.Add("shipsMenu", "Other ships");
                text.Add("quit", "Quit");
                text.Add("engineering", "Engineering");
                text.Add("transmissions", "Transmissions");
                text.Add("noTransmissions", "No transmissions received");
                text.Add("scrollTransmissions", "Ctrl+↑ / Ctrl+↓ to browse");
                text.Add("incomingTransmission", "Incoming transmission");
                // This entry has two slots, filled in order, for the current transmission and the
                // total.
                text.Add("transmission", "{0} of {1}");
                text.Add("captainsLog", "Captain's log");
                text.Add("searchingSystem", "Search for system by name:");
                text.Add("searchingShip", "Search for ship by name:");
                // The autosaving label is separate from the "saving" word used by the generator
                // and loader above.
                text.Add("autosaving", "Auto-saving");
                text.Add("verticalSelect", "Browse with ↑↓");
                text.Add("horizontalSelect", "Browse with ←→");
                text.Add("moveHelp", "Move with ↑←↓→");
                text.Add("select", "Select with ↑↓");

                // --3D--
                text.Add("science", "Science");
                // The three rating names, science, tourism and production, match the ratings named
                // in the delegate, energy funnel and ship factory texts below.
                text.Add("tourism", "Tourism");
                text.Add("production", "Production");
                text.Add("buildMenu", "Build menu");
                text.Add("buildMenuInstructions", "Ctrl+↑ / Ctrl+↓");
                // "build" and "place" each take one slot, the item's name.
                text.Add("build", "Build {0}");
                text.Add("place", "Place {0}");
                text.Add("buildInstructions", "Space/Enter to build");
                text.Add("aboveGround", "Above ground: {0}");
                // "aboveGround" and "onGround" each take one slot for a tile description.
                text.Add("onGround", "On ground: {0}");

                text.Add("info", "Info");
                // The sign prompt ends with a colon, and the text entered follows it.
                text.Add("placingSign", "New sign text:");

                #region -Bridge-
                // Bridge texts follow. They are keyed like everything else, and the region markers
                // do not affect lookup.
                text.Add("generalStats", "General stats");
                text.Add("actionStations", "Action stations");
                text.Add("localShips", "Local ships");
                text.Add("crew", "Crew listing");
                text.Add("inSystem", "System");
                text.Add("targetEntity", "Heading");
                // The parking and standard orbit texts are both written to be followed by the name
                // of the entity being orbited.
                text.Add("parkingOrbitOn", "Parking orbit around");
                text.Add("parkingOrbitOff", "Standard orbit around");
                text.Add("overTile", "Local area");
                text.Add("chits", "Chits");
                // Shield state texts come as a pair, "up" and "down", under separate keys.
                text.Add("shieldsUp", "Shields up");
                text.Add("shieldsDown", "Shields down");
                text.Add("destructTitle", "DANGER");
                text.Add("destructDisclaimer", "EMERGENCY DESTRUCTION SYSTEM");
                text.Add("destructProcedure1", "SELF DESTRUCT PROCEDURE:");
                // The self-destruct procedure is stored as three numbered lines. Only the third
                // takes a slot, for the number of seconds.
                text.Add("destructProcedure2", "TYPE 'DEAD'");
                text.Add("destructProcedure3", "ON ACTIVATION SHIP WILL DETONATE IN T MINUS {0} SECONDS");
                text.Add("destructAbort", "ABORT DESTRUCTION SEQUENCE");
                // The fleet listing texts follow: one heading, one prompt and one empty-list
                // message.
                text.Add("availableShips", "Available ships");
                text.Add("selectShip", "Select ship with ↑↓");
                text.Add("noShips", "No ships");
                // Ship status texts take the ship's name in {0}. Those naming a place take it in
                // {1}.
                text.Add("shipAwaitingOrders", "{0} awaiting orders");
                text.Add("shipDoingNothing", "{0} doing nothing");
                text.Add("shipFlyingInCosmos", "{0} flying between systems");
                text.Add("shipFlyingInSystem", "{0} in {1} system");
                text.Add("shipFlyingOnEntity", "{0} on {1}");
                text.Add("shipLastSeenInCosmos", "{0} last seen flying between systems");
                text.Add("shipLastSeenInSystem", "{0} last seen in {1} system");
                text.Add("orders", "Orders");
                // orderDescription has three slots in a fixed order: what, on which entity, in
                // which system.
                text.Add("orderDescription", "{0} on {1} in the {2} system");
                text.Add("noOrders", "No orders");
                text.Add("selectOrder", "Select order with Ctrl+↑↓");
                // Order type labels are one entry per type, with "Do nothing" the only one phrased
                // as a refusal.
                text.Add("actionDoNothing", "Do nothing");
                text.Add("actionLoadAny", "Load anything found");
                text.Add("actionUnloadAll", "Unload everything");
                text.Add("actionJettison", "Jettison everything");
                text.Add("actionFaff", "Faff about");
                #endregion

                #region -Bar-
                // Bar texts follow.
                text.Add("actions", "Actions");
                text.Add("hail", "Hail {0}");
                // The buy offer puts the ship in {0} and the price in {1} after the ¢ sign.
                text.Add("offerToBuy", "Offer to buy {0} ¢{1}");
                text.Add("nothing", "nothing");
                // "nothing" in lowercase and "Nothing" capitalised are two separate keys. One
                // suits insertion into a sentence, the other a standalone label.
                text.Add("noCollectible", "Nothing");
                text.Add("dust", "Dust");
                // Dust and cobweb are two more single-word entries, stored like any other label.
                text.Add("cobweb", "Cobweb");
                #endregion

                #region -Cargo-
                text.Add("addons", "Addons");
                // Cargo addon texts follow. "noAddon" holds the label for an empty addon slot.
                text.Add("noAddon", "No addon");
                text.Add("addon", "Addon");
                text.Add("grabberAddon", "Exterior manipulator");
                text.Add("wormholeAddon", "Integrity field emitter");
                text.Add("pinkThrustersAddon", "Pink thruster trails");
                text.Add("mintThrustersAddon", "Mint thruster trails");
                text.Add("cyanThrustersAddon", "Cyan thruster trails");
                text.Add("zoomDriveAddon", "Zoom drive");
                text.Add("radiationCompensatorAddon", "Radiation compensator");
                text.Add("fuelInjectorAddon", "Fuel injector");
                text.Add("zippEngineAddon", "Zipp engine");
                #endregion

                #region -Engineering-
                text.Add("shipComponents", "Ship components");
                // Engineering component names here match the four components named in the damaged*
                // messages further down.
                text.Add("cosmosDrive", "Cosmos drive");
                text.Add("systemDrive", "System drive");
                text.Add("communications", "Communications array");
                text.Add("telepopper", "Telepopper relay");
                // The damage marker is written in capitals, like the self-destruct warnings.
                text.Add("damaged", "DAMAGED");
                text.Add("repairCost", "Cost to repair:");
                text.Add("petroop", "Petroop");
                // Fuel conversion state is shown as one of two sentences, not as a word with a
                // slot.
                text.Add("convertFuelOn", "Converting fuel to petroop");
                text.Add("convertFuelOff", "Not converting fuel to petroop");
                text.Add("upgradePetroop", "Upgrade petroop storage");
                // "noCargo" holds the engineering text for an empty cargo hold.
                text.Add("noCargo", "No cargo");
                #endregion

                #region -Quarters-
                // The fine amount goes into {0} after the ¢ sign. The second fine line takes a
                // place name in its own {0}.
                text.Add("fine1", "Your activities have incurred a fine of: ¢{0}");
                text.Add("fine2", "You're not flying away from {0} until it's paid");
                text.Add("pay", "Pay fine");
                #endregion

                #region -Readyroom-
                // Readyroom labels are single words.
                text.Add("ships", "Ships");
                text.Add("leave", "Leave");
                text.Add("fine", "Fine");
                #endregion

                #region -Scrapyard && Partsyard-
                // Station facility names follow, including six bar names keyed bar0 to bar5.
                text.Add("scrapShop", "Bob's Scrapyard");
                text.Add("bar0", "Lepton's Bar");
                text.Add("bar1", "Planck's Bar");
                text.Add("bar2", "BARyon");
                text.Add("bar3", "Kelvin's Bar");
                text.Add("bar4", "Gluon's Bar");
                text.Add("bar5", "Space Bar");
                // The two arcade game names are stored here and repeated under sdarsRockBlaster
                // and sdarsMazeBase. They are separate copies.
                text.Add("rockBlaster", "Rock Blaster");
                text.Add("mazeBase", "Maze Base");
                text.Add("talk", "Talk to patrons");
                text.Add("playSpacejack", "Play Spacejack");
                text.Add("work", "Work");
                text.Add("spacejack", "Spacejack");
                // Both entries put a species name in {0} inside a description of a random person
                // met.
                text.Add("randomPatron", "A nearby {0} at the bar");
                text.Add("randomAvatar", "A {0} you bumped into");
                text.Add("partsShop", "Parts shop");
                text.Add("addonsShop", "Addons shop");
                text.Add("database", "Cosmic database");
                text.Add("pirateHideout", "Pirate hideout");
                text.Add("bank", "Banko Banks");
                text.Add("administration", "Administration");
                text.Add("bounties", "Bounties");
                // The apology payout puts the amount in {0} and the number of apologies in {1}.
                text.Add("allApologies", "You received ¢{0} for handing in {1} apologies");
                text.Add("airlockDoor", "The airlock will open when your ship is docked at a space station");
                // "you", "yourBank" and "inBank" are three keys. The last two hold identical text.
                text.Add("you", "On you");
                text.Add("yourBank", "In bank");
                text.Add("inBank", "In bank");
                // The interest rate entry places the number before a literal % sign.
                text.Add("interestRate", "{0}% int.");
                text.Add("buy", "Buy");
                text.Add("sell", "Sell");
                text.Add("increase", "Increase");
                text.Add("decrease", "Decrease");
                text.Add("withdraw", "Withdraw");
                text.Add("deposit", "Deposit");
                // Help labels hold their key in brackets, for example "(space)" and "(backspace)".
                text.Add("buyHelp", "Buy (space)");
                text.Add("installHelp", "Install (space)");
                text.Add("sellHelp", "Sell (backspace)");
                // "page" has two slots: current page, then total.
                text.Add("page", "Page {0} of {1}");
                // Shown when an addon that is already fitted is chosen again.
                text.Add("alreadyInstalled", "This addon has already been installed");
                #endregion

                #region -Surface-
                // Surface texts follow. The three delegate entries name the three ratings'
                // sponsors.
                text.Add("fastWalk", "Double tap to skip walking");
                text.Add("walk", "Walk with ↑←↓→");
                text.Add("scienceDelegate", "A scientist is requesting assistance");
                text.Add("tourismDelegate", "A casino owner needs a favour");
                text.Add("productionDelegate", "A business-friend wants help");
                text.Add("handIn", "Hand in");
                // The reward message takes the amount in {0} after ¢.
                text.Add("gained", "You are rewarded: ¢{0}");
                text.Add("petroopPump", "Petroop station");
                // The petroop pump texts are a name and an action label.
                text.Add("buyPetroop", "Refuel petroop");
                #endregion

                #region Special missions
                // The work requests use named tokens, {amount}, {resource} and {reward}, instead
                // of the numbered {0} slots used elsewhere. Whatever fills them has to replace
                // them by name, and a rewording has to keep those exact token names.
                text.Add("workScience", "The labs aboard require {amount}x {resource}<br/>and will be happy to pay ¢{reward} upon receipt");
                text.Add("workTourism", "We need {amount}x {resource}<br/>to satisfy the gambling demands of our customers.<br/>In exchange, your cut will be ¢{reward}");
                text.Add("workProduction", "A shipment of {amount}x {resource}<br/>has been requested nearby<br/>You will be reimbursed ¢{reward}<br/>for your assistance");
                // The conference and onboard requests repeat the same three named tokens in
                // different sentences, so one filling routine can serve every work entry.
                text.Add("workPhilosotropics", "A nearby philosotropics conference requires<br/>{amount}x {resource}<br/>They're willing to pay ¢{reward} upon receipt");
                text.Add("workBiotronics", "A biotronics conference requires<br/>{amount}x {resource}<br/>The organisers are willing to pay ¢{reward} upon receipt");
                text.Add("workNeutrihol", "We are trying to make neutrihol onboard and need<br/>{amount}x {resource}<br/>We're happy to pay ¢{reward} for this");
                text.Add("workHeurodynamics", "A nearby heurodynamics conference requires<br/>{amount}x {resource}<br/>They're willing to pay ¢{reward} upon receipt");
                // The chef request is the last work entry. It is built the same way as the
                // conference requests.
                text.Add("workSalads", "A chef aboard requires<br/>{amount}x {resource}<br/>They're willing to pay ¢{reward} upon receipt");
                #endregion

                #region - Cosmic database -
                // Cosmic database
                text.Add("crashData", "Flight data retrieved from drive:");
                // Flight log lines for the cosmic database take the entity name in {0}.
                text.Add("actionLoaded", "Loaded cargo on {0}");
                text.Add("actionUnloaded", "Unloaded cargo on {0}");
                text.Add("actionJettisoned", "Jettisoned cargo on {0}");
                text.Add("actionFaffed", "Faffed about at {0}");
                text.Add("actionInvestigated", "Investigated {0}");
                text.Add("actionFired", "Fired on {0}");
                text.Add("actionRepaired", "Underwent repairs on {0}");
                // Crash log lines are keyed actionCrashed0 to actionCrashed4. Each puts the entity
                // name in {0}.
                text.Add("actionCrashed0", "Losing altitude above {0}");
                text.Add("actionCrashed1", "Main power cut out near {0}");
                text.Add("actionCrashed2", "Fasten seatbelts sign turned on above {0}");
                text.Add("actionCrashed3", "Going down over {0}");
                text.Add("actionCrashed4", "Engine failure orbiting {0}");
                // This entry wraps its {0} value in square brackets after a fixed prefix.
                text.Add("sol", "CRTI: [{0}]");
                text.Add("salvagedData", "Misc. data retrieved from drive:");
                // The orb clues are keyed orbClue0 to orbClue4, and only the last spans two lines.
                text.Add("orbClue0", "The pirates have it...");
                text.Add("orbClue1", "A guttelus swallowed it.");
                text.Add("orbClue2", "Be nice to the drengeli.");
                text.Add("orbClue3", "It looked like they'd built 25 walls, but why?");
                text.Add("orbClue4", "Meteors have a unique structure<br/>further processing required.");
                #endregion

                // Warnings
                text.Add("built", "{0} built");
                // Warning texts follow. Several take one slot for the item or place involved.
                text.Add("received", "Received {0}");
                text.Add("collectedCollectible", "You found {0}");
                text.Add("nothingToGrab", "There is nothing grabbable");
                // The beaming warnings each cover one failure case: nothing small enough in range,
                // nothing to beam, a blocked site, a full inventory.
                text.Add("notBeamable", "There is nothing small enough in range");
                text.Add("noFunds", "You do not have sufficient chits for that");
                text.Add("shopWontSell", "That is not available for purchase");
                text.Add("shopWontBuy", "You can't sell this here");
                text.Add("fullInventory", "Inventory full");
                text.Add("noBeamSite", "Beam down site is blocked");
                text.Add("nothingToBeam", "Nothing to beam down");
                text.Add("nothingToJettison", "Nothing to jettison");
                // The wormhole success text names the nipper bar cost, matching the integrity
                // field emitter's description.
                text.Add("wormholed", "Wormholed to the {0} system (used up a nipper bar)");
                text.Add("wormholedFail", "This wormhole does not appear to have an exit");
                text.Add("wormholedNoNipperBar", "No nipper bars available to catalyse reaction");
                text.Add("collectibleWarning", "Something seems to be blocking us");
                // This notice is shown for a cosmos loaded from a previous version of the saved
                // data format.
                text.Add("oldVersion", "This cosmos has been loaded from a previous version");
                // The damaged* messages cover three causes (Use, Misuse, Radiation) for each of
                // four components (cosmos drive, system drive, communications array, telepopper
                // relay), which is 12 entries. damagedTelepopperUse below is a thirteenth message
                // for the telepopper alone.
                text.Add("damagedUseCosmosDrive", "Your cosmos drive has worn out from use - head to engineering to repair it");
                text.Add("damagedUseSystemDrive", "Your system drive has worn out from use - head to engineering to repair it");
                text.Add("damagedUseCommunications", "Your communications array has worn out from use - head to engineering to repair it");
                text.Add("damagedUseTelepopper", "Your telepopper relay has worn out from use - head to engineering to repair it");
                text.Add("damagedMisuseCosmosDrive", "Your cosmos drive has sustained heavy damaged - head to engineering to repair it");
                text.Add("damagedMisuseSystemDrive", "Your system drive has sustained heavy damaged - head to engineering to repair it");
                text.Add("damagedMisuseCommunications", "Your communications array has sustained heavy damaged - head to engineering to repair it");
                text.Add("damagedMisuseTelepopper", "Your telepopper relay has sustained heavy damaged - head to engineering to repair it");
                text.Add("damagedRadiationCosmosDrive", "Radiation from cargo aboard has damaged your cosmos drive - head to engineering to repair it");
                text.Add("damagedRadiationSystemDrive", "Radiation from cargo aboard has damaged your system drive - head to engineering to repair it");
                text.Add("damagedRadiationCommunications", "Radiation from cargo aboard has damaged your communications array - head to engineering to repair it");
                text.Add("damagedRadiationTelepopper", "Radiation from cargo aboard has damaged your telepopper relay - head to engineering to repair it");
                text.Add("damagedTelepopperUse", "Your telepopper relay has been damaged - head to engineering to repair it");
                // This line describes the penalty that applies while the telepopper relay is
                // damaged.
                text.Add("telepopperMiningDoubled", "Surface operation time doubled due to manual resource transfer (telepopper relay damaged)");
                // --3D-- Bridge
                text.Add("hailedTransmission", "There is an incoming transmission for you Captain");
                // Bridge responses follow. The scan texts are one per kind of entity scanned.
                text.Add("noResponse", "No response");
                text.Add("nothingToScan", "Scanners show nothing in our vicinity.");
                text.Add("scanRocks", "Scanners are picking up a collection of medium to large<br/>asteroids in the vicinity.");
                text.Add("scanMoon", "Scanners are picking up various minerals on the surface<br/>of the nearby moon sized world.");
                text.Add("scanPlanet", "Scanners are picking up various minerals and possible<br/>life signs on the surface of the nearby world.");
                text.Add("scanGasGiant", "Scanners are picking up a collection of medium to large<br/>land masses within the nearby gas giant.");
                text.Add("scanMaterial", "Scanners indicate this object to be of unknown origin but<br/>containing various precious materials.");
                text.Add("scanShip", "Scanners indicate another ship in the vicinity with<br/>unknown intent and allegiance.");
                text.Add("scanStation", "Scanners indicate there are numerous lifeforms and<br/>precious materials aboard the nearby space station.");
                text.Add("scanGuttelus", "Scanners show this lifeform to be some kind of giant worm.<br/>Its method of propulsion and nourishment cannot be determined.<br/>But given has a mouth, it's likely allergic to poison.");
                // The drengelus scan text is the only scan entry with a slot, a count of cosmic
                // cycles.
                text.Add("scanDrengelus", "Scanners are unable to determine if this is a lifeform but<br/>it appears to have what looks like a heart and possibly a<br/>circulatory system.<br/>Analysis of the materials show this collection of systems<br/>formed approximately {0} cosmic cycles ago.");
                text.Add("scanHeart", "Scanners indicate this is the heart of a large interstellar worker.");
                text.Add("scanHusk", "Scanners indicate this is the remains of a large interstellar worker.");
                text.Add("scanComet", "Scanners are picking up various minerals within the<br/>nearby ball of ice.");
                text.Add("scanSpores", "Scanners are picking up a mass of dormant juvenile tytopops.");
                // The futon texts cover firing and running out.
                text.Add("futonsFired", "Firing futons! They were ineffective.");
                text.Add("noFutonsFired", "We have no more futons :(");
                // Each bridge manoeuvre has a nothingTo* text for when there is no target,
                // followed by one text per kind of target: evade, ram, jam and back away. Zap has
                // results instead of a no-target text.
                text.Add("nothingToEvade", "What are we evading?");
                text.Add("evadeStatic", "It's not as though we're going to hit it");
                text.Add("evadeLargeObject", "I don't think it's going to jump out at us");
                text.Add("evadeObject", "Performing evasive manoeuvres");
                text.Add("nothingToRam", "What are we ramming?");
                text.Add("ramMaterials", "The sudden change in velocity has caused the object to disintegrate");
                text.Add("ramLargeObject", "Ramming that would not end well for us");
                text.Add("ramShip", "Ramming them has damaged both vessels considerably");
                text.Add("ramGuttelus", "Ramming the worm has damaged our vessel considerably");
                text.Add("ramGuttelusTail", "Ramming the worm has dislodged its tail");
                text.Add("ramDrengelus", "Ramming the whale has damaged our vessel considerably");
                text.Add("ramSpores", "Ramming the spores did nothing at all");
                // The no-target jam text still says jamming happens, unlike the no-target evade
                // and ram texts, which ask what the target is.
                text.Add("nothingToJam", "Jamming all communication in the area");
                text.Add("jamInanimate", "I don't believe this is transmitting anything<br/>But we're jamming it anyway");
                text.Add("jamLargeObject", "It's too large to jam all frequencies effectively");
                text.Add("jamShip", "Jamming their communications");
                text.Add("jamGuttelus", "Jamming all frequencies");
                text.Add("jamDrengelus", "Jamming all frequencies<br/>the lifeform has become visibly agitated");
                // The zap results are four outcomes: no effect, destroyed, destroyed but the heart
                // is left, destroyed but the ship is damaged.
                text.Add("zapNoEffect", "Our attack has no effect");
                text.Add("zapDestroy", "We've destroyed it");
                text.Add("zapHeart", "We've destroyed it<br/>but its heart has been left in tact");
                text.Add("zapAttacked", "We've destroyed it<br/>but in its frenzy it damaged our ship");
                text.Add("nothingToBackAway", "Not sure what we're backing away from");
                text.Add("backAwayMaterials", "Putting some distance between us and it");
                text.Add("backAwayLargeObject", "We are a safe distance away already");
                text.Add("backAwayShip", "Putting some distance between us and them");
                text.Add("backAwayGuttelus", "Putting some distance between us and the worm");
                text.Add("backAwayDrengelus", "Putting some distance between us and the whale");
                // This message covers the grabber picking up an object it cannot identify.
                text.Add("drengSeedGrab", "Our grabber's picked up a strange object");
                text.Add("interference", "Communications interference from the centre of this system");
                text.Add("interferenceNeutralised", "Communications interference neutralised");
                // The fuel and upgrade texts take a quantity in {0} and an item name in {1},
                // written as "{0}x {1}".
                text.Add("fuelConvertSuccess", "Converted {0}x {1} from the cargo bay to petroop");
                text.Add("petroopUpgradeWarning", "This action requires {0}x {1} from the cargo bay");
                text.Add("petroopUpgradeSuccess", "Increased petroop storage using {0}x {1} from the cargo bay");
                text.Add("petroopEmpty", "Your ship cannot travel through interstellar space without petroop");
                // The three petroop warnings go from empty, to enough for one more hop, to none
                // left for hops.
                text.Add("lowPetroop", "Your ship only has enough petroop for 1 more system hop");
                text.Add("noPetroop", "Your ship has no more petroop for system hops");
                // The pump texts take the price in {0} after ¢.
                text.Add("fuelPumpWarning", "This action requires ¢{0}");
                text.Add("fuelPumpSuccess", "Purchased 1x petroop for ¢{0}");
                text.Add("cannotLeaveDestructOn", "You cannot fly the ship with the self destruct system on");
                text.Add("selfDestructed", "You have been given a new ship - don't blow it up this time");
                text.Add("meteorLanded", "A meteor just landed");
                text.Add("cannotHandIn", "You do not have what they're asking for");
                // -Performer-
                text.Add("musicPlayerNotReady", "Music player was not ready");
                // This entry ends with a colon and a space, so the bad delimiter can be written
                // straight after it with no extra separator.
                text.Add("invalidDelimiter", "Invalid delimiter: ");
                text.Add("configFileLoaded", "Config file loaded");
                text.Add("noConfigFileLoaded", "No config file loaded");
                text.Add("playing", "Entering cosmos...");
                text.Add("generateStart", "Generating cosmos...");
                // The beam and jettison results each take an item name in {0} and a count in {1},
                // shown as "(x{1})".
                text.Add("pickedUp", "Beamed up: {0} (x{1})");
                text.Add("beamedDown", "Beamed down: {0} (x{1})");
                text.Add("jettisoned", "Jettisoned: {0} (x{1})");
                text.Add("jettisonLifeForms", "It would be immoral to do that");
                // The guttelus texts cover losing a tooth, having no teeth left, and the ship
                // being eaten.
                text.Add("guttelusToothLoss", "We've dislodged one of its teeth");
                text.Add("guttelusNoTeeth", "This guttelus has no more teeth, we'll need to try something else");
                text.Add("guttelusEat", "The worm ate your ship");
                // Background events
                text.Add("shipEnteredSystem", "{0} just entered the system");
                // Background event texts follow. Each puts a ship name in {0}, and most put an
                // entity name in {1}.
                text.Add("shipCargoPresent", "{0} already has different cargo in its hold");
                text.Add("shipNothingToBeam", "{0} tried to beam nothing up from {1}");
                text.Add("shipNoCargo", "{0} tried to beam down nothing to {1}");
                text.Add("shipBlockedBeam", "{0} tried to beam but something was in the way on {1}");
                text.Add("shipNoYard", "{0} tried to unload more than one thing to a tile on {1}");
                text.Add("shipBought", "{0} is now under your command");
                text.Add("pirateSteal", "A pirate just stole something from your cargo bay");
                text.Add("cooked", "A crew member just cooked something tasty");
                // The recruit result puts the recruit in {0} and the oracot cost in {1}.
                text.Add("recruited", "You recruited a {0} for {1} oracots");
                text.Add("warnHarvest", "There is nothing to beam up from a yard here");
                // This warning is shown while a save is in progress.
                text.Add("warnSaving", "Hold on - interrupting saving will corrupt data");
                text.Add("warnFailedCosmosGeneration", "Cosmos generation went drastically wrong - trying again");
                text.Add("warnNoQualification", "Nobody onboard is sufficiently qualified to perform that task");
                // The warn* entries are player-facing refusals. The error* entries that follow
                // report failures.
                text.Add("warnCosmosClash", "Too many cosmoses have been made, you'd be overwriting one");
                text.Add("warnTooManyEntities", "Don't you think that's enough entities in this system?");
                text.Add("warnTooManySigns", "Don't you think that's enough signs?");
                text.Add("warnSaveFail", "Saving went wrong - not everything may have been saved");
                text.Add("warnBuildInvalid", "Cannot build this here");
                text.Add("warnBuildInsufficient", "Not enough resources to build this");
                text.Add("warnBuildNotClear", "Unstable building conditions");
                text.Add("warnRepairInsufficient", "Not enough resources to repair this");
                text.Add("warnCrewFull", "Cannot add any more crew");
                text.Add("warnOracots", "You don't have enough oracots for that");
                // Error texts with {0} or {0},{1} place a detail value inside the message. Several
                // wrap it in square brackets.
                text.Add("errorRender", "Invalid render data");
                text.Add("errorLoadingCosmos", "Error loading cosmos");
                text.Add("errorLoadingImage", "Error loading image: [{0}]");
                text.Add("errorLoadingScene", "Error loading scene: [{0}]");
                text.Add("errorGenerating", "Error generating cosmos");
                // The node overflow error has two slots separated by a comma.
                text.Add("errorNodeOverflow", "Too many 3D nodes @ T: {0},{1}");
                text.Add("errorMusicPlayer", "Error playing music");
                text.Add("errorInvalidCommand", "Error parsing command");
                text.Add("errorInvalidParameters", "Error parsing parameters");
                text.Add("errorInvalidZoom", "Invalid zoom level: [{0}]");
                text.Add("errorRecursion", "Error recursion soft-cap met");
                text.Add("errorTooManySigns", "Error too many signs");
                text.Add("errorTooManyShips", "Error too many ships");
                text.Add("errorShipOrder", "Error processing order for {0}");
                text.Add("errorCrashLog", "Corrupt crash log entry");
                // Species names are single words, including the two Grog forms marked α and ß.
                text.Add("catto", "Catto");
                text.Add("beeboop", "Beeboop");
                text.Add("vectron", "Vectron");
                text.Add("lintorian", "Lintorian");
                text.Add("grogA", "Grog α");
                text.Add("grogB", "Grog ß");
                text.Add("doggo", "Doggo");
                // Rank titles end in a trailing space so a name can follow directly, for example
                // "Lt. " followed by a name. Role words like Passenger, Engineer, Doctor, Waster
                // and Cook have no trailing space, while Pirate Lord, Pirate and Unknown do.
                text.Add("commander", "Cmdr. ");
                text.Add("lieutenantCommander", "Lt. Cmdr. ");
                text.Add("lieutenant", "Lt. ");
                text.Add("crewman", "Crewman ");
                text.Add("ensign", "Ensign ");
                text.Add("passenger", "Passenger");
                text.Add("engineer", "Engineer");
                text.Add("doctor", "Doctor");
                text.Add("waster", "Waster");
                text.Add("pirateLord", "Pirate Lord ");
                text.Add("pirate", "Pirate ");
                text.Add("unknown", "Unknown ");
                text.Add("cook", "Cook");
                // The recruit label puts the oracot cost in {0}.
                text.Add("recruit", "Recruit crew member (oracot x{0})");
                text.Add("dismiss", "Dismiss crew member");
                // The dismissal message puts the crew member's name in {0}.
                text.Add("dismissed", "Dismissed {0} from the ship");
                text.Add("crewActions", "Can peform the following actions:");
                // The two crew action texts are a heading and its empty case.
                text.Add("noActions", "Can't perform any ship actions");

                #region -Events-
                // Events
                text.Add("eventTamper", "Suspected sabotage attempt at Startron News Network");
                // Event headlines that end with "on ", "aboard ", "takes out " or "in the " stop
                // with a trailing space so a name can be appended. eventIn and eventSystem start
                // with a space so they can be chained after it. For example, eventColonyCatto +
                // entity name + eventIn + system name + eventSystem gives "Cattos start off-world
                // colony on X in the Y system".
                text.Add("eventSpaceCatto", "Cattos make it to space!");
                text.Add("eventSpaceDoggo", "Doggos make it to space!");
                text.Add("eventHiveDestroyCatto", "Cattos destroy indigenous population on ");
                text.Add("eventHiveDestroyDoggo", "Doggos destroy indigenous population on ");
                text.Add("eventColonyCatto", "Cattos start off-world colony on ");
                text.Add("eventColonyDoggo", "Doggos start off-world colony on ");
                // Headlines with no trailing space, like this one, are complete sentences on their
                // own.
                text.Add("eventGamble", "Gambler wins big at spacejack!");
                text.Add("eventPirate", "Pirate tax-evasion suspected aboard ");
                text.Add("eventCollectible", "Rare artefact discovered on ");
                text.Add("eventTourism", "Tourism booms on ");
                text.Add("eventScience", "Scientific discoveries made on ");
                text.Add("eventPollution", "Pollution concerns over colony on ");
                text.Add("eventGrogReveal", "Mysterious force awakens and begins transmitting in the cosmos");
                text.Add("eventMeteor", "Meteor landing spotted on ");
                text.Add("eventSpaceStationAttack", "Unprovoked attack on ");
                text.Add("eventDestructEntity", "Vessel explosion takes out ");
                text.Add("eventBounty", "Pirate apologises when law enforcement catches up with them in the ");
                // eventIn and eventSystem are fragments with no verb, meant only for joining after
                // a headline.
                text.Add("eventIn", " in the ");
                text.Add("eventSystem", " system");
                #endregion

                #region -Arcade & Spacejack-
                // Arcade and Spacejack texts follow. The score entries take the number in {0}.
                text.Add("gameOver", "Game Over");
                text.Add("score", "Score: {0}");
                text.Add("highScore", "High score: {0}");
                text.Add("pressSpace", "Press space to play");
                // The Spacejack actions are one entry per step of a round.
                text.Add("deal", "Deal");
                text.Add("drawCard", "Draw another card");
                text.Add("bet", "Bet");
                text.Add("otherPlayersDrawing", "Other players are drawing cards");
                text.Add("fold", "Fold");
                // The bet entry puts the amount in {0} after ¢.
                text.Add("betChits", "Bet ¢{0}");
                text.Add("placeBet", "Place bet");
                text.Add("otherPlayersBetting", "Other players are betting");
                text.Add("playAgain", "Play again");
                text.Add("noWin", "The house wins");
                text.Add("youWin", "You won!");
                // Only the left-hand winner text takes a species name. The opposite and right-hand
                // seats name their species in the text itself.
                text.Add("leftWin", "The {0} on your left won!");
                text.Add("topWin", "The Lintorian opposite you won!");
                text.Add("rightWin", "The Beeboop on your right won!");
                // The winnings entry puts the amount in {0} after ¢.
                text.Add("winnings", "Winnings: ¢{0}");
                #endregion

                #region -Rock Blaster-
                // The level label ends in a space, so the level number can be appended directly.
                text.Add("level", "Level: ");
                #endregion

                #region -Maze Base-
                // The Maze Base blurbs are numbered lines shown as separate strings, not one text
                // with <br/> breaks.
                text.Add("mazeBaseBlurb0", "Rescue the green aliens");
                text.Add("mazeBaseBlurb1", "Fight off the red aliens");
                text.Add("mazeBaseBlurb2", "with your space sword");
                text.Add("mazeBaseLoseBlurb0", "Game over");
                text.Add("mazeBaseLoseBlurb1", "You were absorbed by fuzzy red aliens");
                text.Add("mazeBaseWinBlurb", "You won!");
                // The saved count goes into {0}.
                text.Add("mazeBaseAliensSaved", "Aliens saved: {0}");
                text.Add("mazeBaseWinCookie0", "You saved all the baby aliens!");
                text.Add("mazeBaseWinCookie1", "Please consume 1x cookie.");
                // The LolBlurb entries run from 0 to 6 and are stored exactly as written, capitals
                // included.
                text.Add("mazeBaseWinLolBlurb0", "CONGLATURATION !!!");
                text.Add("mazeBaseWinLolBlurb1", "YOU HAVE COMPLETED");
                text.Add("mazeBaseWinLolBlurb2", "A GREAT GAME.");
                text.Add("mazeBaseWinLolBlurb3", "AND PROOVED THE JUSTICE");
                text.Add("mazeBaseWinLolBlurb4", "OF OUR CULTURE.");
                text.Add("mazeBaseWinLolBlurb5", "NOW GO AND REST OUR");
                text.Add("mazeBaseWinLolBlurb6", "HERO !");
                // "back" is a general word stored among the Maze Base texts. Its place in the
                // source does not limit where it can be used.
                text.Add("back", "Back");
                text.Add("mazeBaseKey", "I need a key to get through here");
                #endregion
                #region -Performer-
                // The three render mode names are values for the "renderMode" option label above.
                text.Add("renderMode3dNormal", "Normal");
                text.Add("renderMode3dAntiAliased", "Anti-aliased");
                text.Add("renderMode3dChunky", "Chunky");
                #endregion
                #region -Directions-
                // The direction names cover the eight compass points, plus noDir for no direction.
                text.Add("north", "North");
                text.Add("northEast", "North east");
                text.Add("east", "East");
                text.Add("southEast", "South east");
                text.Add("south", "South");
                text.Add("southWest", "South west");
                text.Add("west", "West");
                text.Add("northWest", "North west");
                text.Add("noDir", "No direction");
                #endregion


                //Terraformer
                text.Add("interface", "Interface");
                // Terraformer texts follow. The "interface" word is stored next to them.
                text.Add("terraformer", "Terraformer");
                text.Add("soilColour", "Soil colour");
                // The oxorinating progress puts a number in {0} before a literal % sign.
                text.Add("oxorinating", "Currently creating an oxorine atmosphere ({0}% complete)");
                // The organics seeding text has no slot. It names an activity, not a progress
                // amount.
                text.Add("organicating", "Currently seeding organics");

                #region -Energy funnel-
                // Energy funnel texts follow: status pairs, aim hints, zoom labels and warnings.
                text.Add("energyFunnel", "Energy funnel");
                text.Add("energyFunnelLowScience", "The science rating here is too low to operate this");
                // The online and offline texts are one pair of states, and charged and not charged
                // are another.
                text.Add("energyFunnelOffline", "Funnel offline");
                text.Add("energyFunnelOnline", "Funnel online");
                text.Add("energyFunnelCharged", "Funnel charged");
                text.Add("energyFunnelNotCharged", "Funnel not charged");
                text.Add("energyFunnelAimedAt", "Exhaust aimed at:");
                // The two aim hints differ by map scale. The cosmos hint lists four arrows and the
                // system hint two.
                text.Add("energyFunnelAimCosmos", "Aim funnel exhaust with ↑←↓→");
                text.Add("energyFunnelAimSystem", "Aim funnel exhaust with ↑↓");
                text.Add("energyFunnelZoomIn", "Zoom in");
                text.Add("energyFunnelZoomOut", "Zoom out");
                text.Add("energyFunnelNoEntity", "No entities");
                text.Add("energyFunnelEntityDestroyed", "Entity missing");
                // The purge label ends with an asterisk that matches the one opening the
                // disclaimer below. sdarsPurge carries the same asterisk.
                text.Add("energyFunnelFire", "Purge energy funnel*");
                text.Add("energyFunnelDisclaimer", "*Do not aim at eyes or face");
                // This warning is about aiming the funnel at the entity the player is currently
                // on.
                text.Add("energyFunnelSelf", "Destroying current entity not recommended");
                #endregion

                #region -Ship factory-
                // Ship factory texts follow. They include addon install texts shared in wording
                // with the addons shop.
                text.Add("shipFactory", "Ship factory");
                text.Add("shipFactoryLowProduction", "The production rating here is too low to facilitate this");
                text.Add("shipFactoryNoCrew", "No available crew members can fill the role");
                text.Add("installed", "Already installed");
                text.Add("install", "Install addon");
                // This text says addons have to be bought elsewhere, not made at the factory.
                text.Add("purchaseAddon", "You need to purchase this addon from somewhere - we don't make them here");
                #endregion

                #region -Petroop pump-
                // The one petroop pump entry is a refusal based on faction ratings.
                text.Add("petroopPumpLowRating", "No faction rating is high enough to use this");
                #endregion
                #region -Tutorial-

                // Tutorial labels follow. Some are single map labels, others are full prompt
                // sentences.
                text.Add("tutorialPlanet", "Planet");
                // The minor planet label is split in two. The first part ends in a space so
                // "planet" can follow directly.
                text.Add("tutorialMinorPlanet1", "Minor ");
                text.Add("tutorialMinorPlanet2", "planet");
                text.Add("tutorialSun", "Sun");
                text.Add("tutorialStation", "Station");
                text.Add("tutorialYard", "Yard");
                text.Add("tutorialRoad", "Road");
                text.Add("tutorialConduit", "Conduit");
                text.Add("tutorialMine", "Mine");
                text.Add("tutorialWorkers", "Workers");
                text.Add("tutorialOtherCargo", "Other cargo");
                // These tutorial labels repeat wording held under other keys, for example
                // scrapShop, buyHelp and sellHelp. They are separate copies.
                text.Add("tutorialScrapyard", "Bob's Scrapyard");
                text.Add("tutorialOre", "Chronc ore");
                text.Add("tutorialBuy", "Buy (space)");
                text.Add("tutorialSell", "Sell (backspace)");

                // The tutorial prompts are keyed tutorialPrompt0 to tutorialPrompt26, 27 entries
                // with no gaps. Each names the key that moves on to the next step, and that key
                // appears only inside the text.
                text.Add("tutorialPrompt0", "Welcome to the Startron tutorial. This virtual training exercise will guide you through the basics of space colonisation. Press any key to continue.");
                text.Add("tutorialPrompt1", "Context specific actions that you can perform will be shown in the bottom left corner of your screen with the action key highlighted in red. Similarly, general actions will be shown in the bottom right of your screen. Press 'C' to continue.");
                text.Add("tutorialPrompt2", "In the centre of your screen you can see your Zipship (▲). From this exterior perspective, this will be your primary point of interaction with the cosmos at any scale. Use '↑↓←→' or 'WASD' to move it around a bit.");
                text.Add("tutorialPrompt3", "We're currently looking at a barren minor planet, but we need to go to a larger planet nearby. Zoom out from here by pressing 'O' to view the system as a whole.");
                text.Add("tutorialPrompt4", "Select the planet from the entity list in the top right of your screen using '↑↓'. Once you've selected the planet, press 'G' to go to it.");
                text.Add("tutorialPrompt5", "Now you're at the planet, zoom into the surface with 'I'.");
                text.Add("tutorialPrompt6", "The patterns you see on the surface of this planet are mineral deposits. Fly your Zipship over to the highlighted deposit to continue.");
                // The prompts quote single keys in quotes, for example 'U' and 'G'. Changing the
                // controls would also mean changing these strings.
                text.Add("tutorialPrompt7", "This is chronc ore. We're going to build a mine on top of it so we can sell the ore at a nearby station. Press 'U' to open the build menu.");
                text.Add("tutorialPrompt8", "Select the mine from the build menu in the top right of your screen using 'Ctrl+↑↓'.");
                text.Add("tutorialPrompt9", "Press the 'space' key to build the mine over the chronc ore beneath your Zipship.");
                text.Add("tutorialPrompt10", "The mine needs to be connected to a power source. For this, we've added a sunlight absorber nearby. Using the build menu and the 'space' key, build a line of conduits from the sunlight absorber to the mine on the spaces indicated.");
                text.Add("tutorialPrompt11", "The mine also needs workers from an occupied dwelling. We've added a dwelling, which will need to be connected to the mine via a road. Unfortunately, there is a mineral deposit in the way - destroy this first using 'T'");
                text.Add("tutorialPrompt12", "Using the build menu and the 'space' key, build a line of roads from the dwelling to the mine on the spaces indicated.");
                text.Add("tutorialPrompt13", "The dwelling is currently empty, so we'll need to beam down some workers to get the mine working. Before beaming anything to the planet surface, you'll need to position your Zipship over the beamdown site first. Fly over the dwelling to continue.");
                text.Add("tutorialPrompt14", "Now you're above the dwelling, you'll need to change perspective to the interior of your Zipship and access the cargo bay. Press 'C' to go to the cargo bay.");
                text.Add("tutorialPrompt15", "Use '↑↓←→' or 'WASD' to select the workers then beam one down with the 'space' key.");
                text.Add("tutorialPrompt16", "The mine now has everything it needs to operate! We just need some yards adjacent to it to hold the ore it extracts. Using the build menu and the 'space' key, build a patch of yards north of the mine on the spaces indicated.");
                // The prompts that say "Press any key" are the points where any input continues
                // the tutorial, according to their wording.
                text.Add("tutorialPrompt17", "After a while, the yards will fill up with chronc ore. Press any key to speed up time.");
                text.Add("tutorialPrompt18", "Now that the yard is full of ore, you could beam each piece up individually, but that's silly. Press 'L' to beam them all up at once.");
                text.Add("tutorialPrompt19", "With a cargo bay full of delicious ore to sell, it's time to go to a space station to sell it. Press 'O' to zoom back out.");
                text.Add("tutorialPrompt20", "As before, select the space station from the entity list in the top right of your screen using '↑↓'. Once you've selected the station, press 'G' to go to it.");
                text.Add("tutorialPrompt21", "Now you're at the station, zoom into it with 'I'.");
                text.Add("tutorialPrompt22", "Fly to the flashing docking port on the side of the station using '↑↓←→' or 'WASD'. Once you're hovering over it, press 'I' to interface with the station.");
                text.Add("tutorialPrompt23", "Space stations usually have a variety of facilities, but this one just has a scrap dealer. Go to the scrapyard by pressing 'Y'.");
                // The quantities in these two prompts are part of the fixed text, not slots.
                text.Add("tutorialPrompt24", "You collected 6 chronc ore in total from the yards on the planet surface, so hold down the 'backspace' key to sell all 6 pieces of ore.");
                text.Add("tutorialPrompt25", "That's it, you're all done! You have made ¢18 profit from selling ore to a scrap dealer. Please politely leave the scrapyard by pressing 'L'. ☺");
                text.Add("tutorialPrompt26", "This has been a brief overview of how to colonise space from the comfort of a Zipship. Additional information can be found in your ship's cosmic database. Once you launch, be ready to receive orders from the homeworld. Press any key to finish the tutorial.");

                #endregion
                #region - SDARS -

                // The sdars* entries are short action labels. Several carry their key in brackets,
                // such as "(space)", "(t)" or "(`)".
                text.Add("sdarsPlay", "Play");
                text.Add("sdarsGenerate", "Generate");
                text.Add("sdarsTutorial", "Tutorial");
                text.Add("sdarsOptions", "Options");
                text.Add("sdarsCredits", "Credits");
                text.Add("sdarsQuit", "Quit");
                text.Add("sdarsDiscord", "Discord");
                text.Add("sdarsBack", "Back");
                text.Add("sdarsLeave", "Leave");
                text.Add("sdarsDelete", "Delete");
                text.Add("sdarsRandomise", "Randomise");
                text.Add("sdarsCattos", "Cattos");
                text.Add("sdarsDoggos", "Doggos");
                // The zoom labels here repeat energyFunnelZoomIn and energyFunnelZoomOut under
                // different keys.
                text.Add("sdarsZoomOut", "Zoom out");
                text.Add("sdarsZoomIn", "Zoom in");
                text.Add("sdarsLog", "Log (`)");
                text.Add("sdarsTransmissions", "Transmissions");
                text.Add("sdarsFlagSystem", "Flag system");
                text.Add("sdarsFlagEntity", "Flag entity");
                text.Add("sdarsWormhole", "Use wormhole");
                text.Add("sdarsInfo", "Info");
                text.Add("sdarsTileInfo", "Tile info");
                text.Add("sdarsBridge", "Bridge");
                text.Add("sdarsCargoBay", "Cargo bay");
                text.Add("sdarsEngineering", "Engineering");
                text.Add("sdarsReadyroom", "Readyroom");
                text.Add("sdarsQuarters", "Quarters");
                text.Add("sdarsDatabase", "Cosmic database");
                // This entry holds a single name as its label text.
                text.Add("sdarsJohn", "John");
                text.Add("sdarsOverview", "Overview");
                text.Add("sdarsSearchShips", "Search ships");
                text.Add("sdarsStats", "General stats");
                text.Add("sdarsActions", "Action stations");
                // The local ships label carries the key hint "(t)" inside the text.
                text.Add("sdarsLocalShips", "Local ships (t)");
                text.Add("sdarsJam", "Jam all frequencies");
                text.Add("sdarsScan", "Scan");
                text.Add("sdarsBeamIn", "Beam in from");
                // Three beam-down labels name three different keys: space, v, and none for the
                // plain "Beam out".
                text.Add("sdarsBeamUp", "Beam up (space)");
                text.Add("sdarsBeamDown", "Beam down (space)");
                text.Add("sdarsBeamTracked", "Beam down (v)");
                text.Add("sdarsBeamOut", "Beam out");
                text.Add("sdarsGrab", "Grab");
                text.Add("sdarsRam", "Prepare for ramming speed");
                text.Add("sdarsBackAway", "Back away");
                text.Add("sdarsEvade", "Evasive manoeuvres");
                text.Add("sdarsFire", "Fire futons");
                text.Add("sdarsZap", "Zap");
                text.Add("sdarsShieldsToggle", "Toggle shields");
                // The toggle labels name a setting without saying which state it will switch to.
                text.Add("sdarsParkingOrbitToggle", "Toggle parking orbit");
                text.Add("sdarsInertialDampenersToggle", "Inertial dampening");
                text.Add("sdarsNewOrder", "Add new order");
                text.Add("sdarsOrderHere", "Set order to here");
                text.Add("sdarsOrderDelete", "Delete order");
                text.Add("sdarsOrderType", "Change order type");
                text.Add("sdarsWarnOrders", "Warn me if anything goes wrong");
                text.Add("sdarsOrdersActive", "Toggle active");
                text.Add("sdarsHail", "Hail");
                text.Add("sdarsBuyShip", "Offer to buy ship");
                text.Add("sdarsTrackCargo", "Track cargo");
                text.Add("sdarsFillYard", "Fill yard");
                text.Add("sdarsFitAddon", "Fit addon");
                text.Add("sdarsMoveCargo", "Move cargo");
                text.Add("sdarsPlaceCargo", "Place cargo");
                text.Add("sdarsJettison", "Jettison");
                text.Add("sdarsUpgradePetroopStorage", "Upgrade petroop storage");
                text.Add("sdarsConvertFuelToggle", "Toggle fuel to petroop conversion");
                text.Add("sdarsRepairComponent", "Repair component");
                text.Add("sdarsRemoveAddon", "Remove addon");
                text.Add("sdarsDismissCrew", "Dismiss crew member");
                // Shop labels here partly repeat the station facility names above, for example
                // "Parts shop" and "Addons shop".
                text.Add("sdarsBarShop", "Bar (space)");
                text.Add("sdarsPartsShop", "Parts shop");
                text.Add("sdarsAddonsShop", "Addons shop");
                text.Add("sdarsScrapShop", "Scrapyard");
                text.Add("sdarsBank", "Bank");
                text.Add("sdarsAdministration", "Administration");
                text.Add("sdarsBuy", "Buy (space)");
                text.Add("sdarsSell", "Sell (backspace)");
                text.Add("sdarsInstall", "Install (space)");
                text.Add("sdarsArcade", "Play arcade");
                text.Add("sdarsTalk", "Talk to patrons");
                text.Add("sdarsSpacejack", "Play Spacejack");
                text.Add("sdarsWork", "Work");
                text.Add("sdarsMazeBase", "Maze Base");
                text.Add("sdarsRockBlaster", "Rock Blaster");
                text.Add("sdarsHandIn", "Hand in");
                text.Add("sdarsRecruit", "Recruit crew member");
                // The bank labels each add an arrow to show their direction key.
                text.Add("sdarsIncrease", "Increase ↑");
                text.Add("sdarsDecrease", "Decrease ↓");
                text.Add("sdarsWithdraw", "Withdraw ←");
                text.Add("sdarsDeposit", "Deposit →");
                text.Add("sdarsPayFine", "Pay fine");
                text.Add("sdarsTrackRecipe", "Track recipe");
                text.Add("sdarsPlaceSign", "Sign");
                text.Add("sdarsPlacePlan", "Plan");
                text.Add("sdarsToggle", "Toggle");
                text.Add("sdarsFlip", "Flip sides");
                text.Add("sdarsDeconstruct", "Deconstruct");
                text.Add("sdarsCollect", "Collect all");
                text.Add("sdarsMine", "Mine");
                text.Add("sdarsBuild", "Build (space)");
                text.Add("sdarsBuildMenuToggle", "Build menu");
                text.Add("sdarsInterface", "Interface");
                text.Add("sdarsGo", "Go to entity");
                text.Add("sdarsSearchSystems", "Search systems");
                text.Add("sdarsPan", "Pan freely");
                text.Add("sdarsDontPan", "Don't pan freely");
                text.Add("sdarsCharge", "Funnel energy from local star");
                // The purge label keeps the asterisk tied to the energy funnel disclaimer.
                text.Add("sdarsPurge", "Purge energy funnel*");
                text.Add("sdarsDestruct", "Emergency destruction system");
                text.Add("sdarsHandInAll", "Hand in all apologies");
                text.Add("sdarsMark", "Mark bounty");
                // "Continue" is the last sdars label.
                text.Add("sdarsContinue", "Continue");
                #endregion
                #region - Performer -
                // The recruit conversation puts a species name in {0}. Its <br/> breaks fix where
                // the lines wrap.
                text.Add("recruitConversation", "I am a {0} looking to board a<br/>starship.<br/>Permission to join your crew.");
                // The patron conversations are keyed patronConversation0 to patronConversation32,
                // 33 entries with no gaps, so a numbered key can be built for any index from 0 to
                // 32. Each entry is stored and returned exactly as written.
                text.Add("patronConversation0", "1010100 1101000 1101001 1110011 0100000 1101001<br/>1110011 0100000 1100001 1101110 0100000 1101001<br/>1101110 1110110 1100001 1110011 1101001 1101111<br/>1101110 0100000 1101111 1100110 0100000 1110000<br/>1110010 1101001 1110110 1100001 1100011 1111001<br/>0100001");
                text.Add("patronConversation1", "Praise Vectron!<br/><br/>You know, from the scrolls?<br/>I'm sure someone said something about scrolls...<br/>The ancient scrolls of Vectron?<br/>But then nobody I know has actually seen them...<br/>By Vectron's face, I sure hope someone finds the<br/>scrolls one day!");
                text.Add("patronConversation2", "Strange what turns up in the lithrogen seas and<br/>rivers on a planet's surface...");
                text.Add("patronConversation3", "I hear the first footprints on the moon were an<br/>awfully long time ago - I should like to have seen<br/>them in their prime.");
                text.Add("patronConversation4", "You can find some amazing things out there if you<br/>look hard enough ;)");
                text.Add("patronConversation5", "Have you ever gone through a wormhole?");
                text.Add("patronConversation6", "I wonder why there are no green stars...");
                text.Add("patronConversation7", "Watch out for pirates!");
                // Several conversations use <br/><br/> for a blank line between paragraphs.
                text.Add("patronConversation8", "Some say the Grog α and Grog ß have been fighting<br/>for millenia now.<br/><br/>Don't get caught up in one of their conflicts!");
                text.Add("patronConversation9", "Do you ever feel like you're being controlled?<br/>Did I say that of my own free will or is there<br/>someone pulling the strings?");
                text.Add("patronConversation10", "Check out them bits of floating space junk for<br/>shiny things you should");
                text.Add("patronConversation11", "Were you lucky enough to catch the conference on<br/>philosotropics?<br/>They were really touching on some ground breaking<br/>stuff.");
                text.Add("patronConversation12", "Do you think if you are small enough, there's no way<br/>to see white light?");
                text.Add("patronConversation13", "Bet you can't beat my high score on Rock Blaster");
                text.Add("patronConversation14", "Do you believe in space bugs?");
                text.Add("patronConversation15", "I just enjoy staring out the window and watching the<br/>cosmos go by");
                text.Add("patronConversation16", "You mean your species has a central set of guiding<br/>principles that you all have to follow for the good<br/>of the cosmos?<br/><br/>Sounds like a good idea to me - maybe we should get<br/>the pirates on board too.");
                text.Add("patronConversation17", "I used to be an explorer like you, but then I took<br/>a hypo-dart to the knee");
                // This is one of the longest patron entries, broken into short lines with <br/> so
                // it fits a narrow box.
                text.Add("patronConversation18", "Do you ever wonder how machines can move and talk?<br/><br/>I see no tiny lifeforms running the gears and<br/>moving their limbs...<br/>But then I see no such thing in you either; you run<br/>on food and juice.<br/><br/>I guess we must have figured out what robots eat...");
                text.Add("patronConversation19", "Do you think maybe this cosmos is a test to see if<br/>the life within can figure out enough things to<br/>create a new cosmos?<br/><br/>Maybe some day we'll create a new cosmos and life<br/>will do its thing all over again in a better,<br/>custom-made cosmos.<br/><br/>Maybe that's how cosmoses reproduce...");
                text.Add("patronConversation20", "Have you seen the new IG-88?");
                text.Add("patronConversation21", "Don't let on that you don't know how to play<br/>Spacejack - the sharks will see you coming");
                text.Add("patronConversation22", "When you play, play for 21, but no higher...");
                text.Add("patronConversation23", "Lovely weather we're having :)");
                text.Add("patronConversation24", "Have you ever tried to extract essence of tytopop?");
                text.Add("patronConversation25", "Don't come too close, I don't want to catch cooties");
                text.Add("patronConversation26", "If your ships lasers can't get under the enemy's<br/>skin, try a more roundabout approach.");
                text.Add("patronConversation27", "Susnic poison is great against pests");
                text.Add("patronConversation28", "Remember to clean out the lint that gathers around<br/>extractors");
                text.Add("patronConversation29", "Have you ever found a gemstone?");
                text.Add("patronConversation30", "Some say there are other cosmoi out there. Perhaps<br/>with even more fantastical creatures and colours!");
                text.Add("patronConversation31", "Be sure to salvage crashed ships before pirates get<br/>to them - they might contain valuable clues to<br/>what went wrong!");
                text.Add("patronConversation32", "Avoid carbon scoring!");
                // The nonsense lines take words from the entries that follow. The adjective
                // entries carry their own article, such as "a wibbly" or "an elegant", so the
                // article always agrees with the adjective. With "an elegant" in {0} and "whale"
                // in {1}, patronNonsense0 would read "Have you ever seen<br/>an elegant whale?".
                text.Add("patronNonsense0", "Have you ever seen<br/>{0} {1}?");
                // patronNonsense1 and patronNonsense3 have three slots: the first takes a noun,
                // the next two an adjective with its article and then a noun.
                text.Add("patronNonsense1", "I know a {0} who saw<br/>{1} {2} once.");
                // patronNonsense2 has one slot, placed after its own "a".
                text.Add("patronNonsense2", "Hey, catch me later, I'll buy you a<br/>{0}.");
                text.Add("patronNonsense3", "I once heard about a {0} who saw<br/>{1} {2}.");
                text.Add("patronNonsense4", "Do you know what<br/>{0} {1} is?");
                text.Add("patronNonsense5", "Look out behind you, it's<br/>{0} {1}!");
                // The noun entries have no article, so one of the adjective entries below has to
                // supply it when the two are joined.
                text.Add("minorPlanet", "minor planet");
                text.Add("planet", "planet");
                text.Add("ship", "ship");
                text.Add("worm", "worm");
                text.Add("whale", "whale");
                text.Add("bug", "bug");
                text.Add("star", "star");
                // Each adjective entry starts with "a" or "an" to match its first sound, for
                // example "an ancient" but "a new".
                text.Add("wibbly", "a wibbly");
                text.Add("strong", "a strong");
                text.Add("small", "a small");
                text.Add("large", "a large");
                text.Add("elegant", "an elegant");
                text.Add("majestic", "a majestic");
                text.Add("ancient", "an ancient");
                text.Add("new", "a new");
                text.Add("cool", "a cool");
                text.Add("old", "an old");
                text.Add("nearby", "a nearby");
                text.Add("graceful", "a graceful");
                text.Add("colourful", "a colourful");
                text.Add("captivating", "a captivating");
                text.Add("dying", "a dying");
                text.Add("shiny", "a shiny");
                #endregion
                #region - Story -
                //Story
                text.Add("story0ACatto", "We finally made it to space!<br/><br/>Now that you're finally up in orbit, we need you<br/>to start our space-faring civilisation with an<br/>automated mining operation.<br/><br/>We've supplied you with most of what you'll need for<br/>this but you'll have to collect a few things from<br/>our heliocentric space station first.<br/><br/>Go to 'Space Dock 1' in the 'Cattus' system.");
                // The two opening story entries differ only in the home system named at the end,
                // one for each playable species.
                text.Add("story0ADoggo", "We finally made it to space!<br/><br/>Now that you're finally up in orbit, we need you<br/>to start our space-faring civilisation with an<br/>automated mining operation.<br/><br/>We've supplied you with most of what you'll need for<br/>this but you'll have to collect a few things from<br/>our heliocentric space station first.<br/><br/>Go to 'Space Dock 1' in the 'Doggus' system.");
                // The supply list is indented with spaces after each <br/>, and the counts are
                // fixed text, not slots.
                text.Add("story0B", "Right, now you're here, you'll need to pick up the<br/>following:<br/> 6x glass<br/> 4x crayons (any colour)<br/> 3x ird bars<br/> 1x stiff fibre bundle<br/> 1x juice<br/><br/>Remember to check out the different shops for these <br/>items");
                text.Add("story1", "Excellent! You'll want to find a suitable place to<br/>build a mine and start our mining colony so have a<br/>hunt for somewhere you can mine something valuable.<br/>(Check the shops for what sells)<br/><br/>Remember to build in a system with sufficient solar<br/>energy unless you're planning to build an explosion<br/>chamber or heat pump to power this thing.");
                text.Add("story2", "So we've got a mine above something valuable right?<br/><br/>Now, the mine is going to need workers to operate<br/>it & energy to run the mechanism.<br/><br/>Build a dwelling & a sunlight absorber nearby, but<br/>not too close - a road & energy conduit need to<br/>connect the 2 buildings to the mine respectively.<br/><br/>Once you've built the dwelling, you'll need to beam<br/>down some workers into it from your cargo bay.<br/>To do this, position your ship above the dwelling<br/>then go to the cargo bay, select the workers<br/>and beam them down.");
                // story2N is an extra step text kept apart from the numbered story steps.
                text.Add("story2N", "That mine's not going to produce very much just<br/>drilling into dirt.<br/><br/>You're going to want to build one over a valuable<br/>deposit.");
                text.Add("story3", "Great! Now the mine will begin pumping out raw<br/>resources into any adjacent yards, so build a yard<br/>right next to it.<br/><br/>You're going to want to get these resources<br/>processed, so you'll need to build a refinery in<br/>range of the yard but not adjacent to it or it'll<br/>clog up the mine's output.<br/><br/>Refineries produce pollution in oxorine atmospheres<br/>so be careful not to build too close to a dwelling.");
                text.Add("story4", "Same deal as before, this refinery needs workers<br/>from a dwelling & energy from a powered conduit.<br/><br/>Remember, you'll need some yards adjacent to the<br/>refinery for it to feed into; the more yards you<br/>have connected to eachother, the more you can<br/>stockpile valuable resources.");
                text.Add("story5", "Excellent! Now we have a permanent off-world colony<br/>and can truly spread out into the stars.<br/><br/>Remember to come back & collect the contents of the<br/>yards from time to time; you'll need the chits to<br/>expand our operations further.");
                #endregion
                #region - bounties etc -
                // Bounty and event texts follow. Some are warnings, others transmissions.
                text.Add("spaceStationDamage", "Property damage is strictly frowned upon by<br/>management!<br/><br/>Cease your operations or face a fine!");
                // This clue is a single stored text with two <br/> breaks.
                text.Add("pirateClue", "Yarr!<br/>If it be fortune yee be lookin' for, seek out a<br/>space station around a dead star or wormhole in<br/>the outer rim.");
                text.Add("pilotTransmissionGuttelus", "This is the Captain of the {0}.<br/>We've just had a run-in with a guttelus: a huge worm<br/>-like creature that can swallow a ship whole<br/>Be careful!");
                text.Add("pilotTransmissionDrengelus", "This is the Captain of the {0}.<br/>We've picked up the distinctive lifesigns of a<br/>drengelus somewhere out there but we're having<br/>trouble locating it.");
                // The resource report has four slots in order: ship name, resource, entity,
                // system.
                text.Add("pilotTransmissionResource", "This is the Captain of the {0}.<br/>Our scanners detect {1} on<br/>{2} in the<br/>{3} system.");
                // This is the no-result version of the resource report and takes only the ship
                // name.
                text.Add("pilotTransmissionNoResource", "This is the Captain of the {0}.<br/>Our scanners don't detect anything useful nearby.");
                // The static entries are keyed static0 to static2 and stored exactly as written.
                text.Add("static0", "kzzt<br/>fppbrrst<br/>nnnnnuiop");
                text.Add("static1", "yyrrp<br/>rsstnvww<br/>krrrrlct");
                text.Add("static2", "qrsssnn<br/>wwzzzrrl<br/>ffffllp");
                // The fine amount in both prime directive texts is written into the sentence, not
                // passed in through a slot.
                text.Add("primeDirective1", "These lifeforms were here first!<br/><br/>You have been fined ¢5000 for your actions and your<br/>colony's science rating has been severely reduced<br/>as a result.");
                text.Add("primeDirective2", "That lifeform was no threat to you!<br/><br/>You have been fined ¢5000 for your actions");
                text.Add("lintorianWelcome", "Welcome to the Lintorian home system!<br/><br/>Please keep off the grass. (Also if you could trade<br/>with us, that would be grand.)");
                // The two Beeboop welcomes differ only in the species named in the greeting, and
                // the rest of each string is stored exactly as written.
                text.Add("beeboopWelcomeCatto", "Good time unit Catto, welcome to the Beeboop home<br/>system<br/><br/>Head to Beep bop for uplink...<br/>1100001 1101100 1110011 1101111 0100000 1100100<br/>1101111 1101110 0100111 1110100 0100000 1110010<br/>1100101 1100001 1100100 0100000 1110100 1101000<br/>1101001 1110011");
                text.Add("beeboopWelcomeDoggo", "Good time unit Doggo, welcome to the Beeboop home<br/>system<br/><br/>Head to Beep bop for uplink...<br/>1100001 1101100 1110011 1101111 0100000 1100100<br/>1101111 1101110 0100111 1110100 0100000 1110010<br/>1100101 1100001 1100100 0100000 1110100 1101000<br/>1101001 1110011");
                // This entry is a single stored string with <br/> breaks.
                text.Add("grogWelcome", "kzzt fnnnrb azztln<br/><br/>Go<br/>fppbrrst back<br/>nnnnnuiop");
                //Gameplay hints
                text.Add("petroopUsage", "If you're planning to travel through interstellar<br/>space, your ship must be fueled with petroop.<br/><br/>Petroop can be purchased from petroop stations<br/>orbitting planets and moons or it can be converted<br/>from fuel in engineering.<br/><br/>If you run out of petroop and have no way to refuel<br/>you WILL become stranded so plan your journeys<br/>carefully.<br/><br/>Upgrade your petroop storage or bring extra fuel for<br/>conversion to avoid this problem.");
                // The hint and warning texts follow. This one is a short refusal.
                text.Add("fineNotPaid", "Don't come back until you've got the rest of what<br/>you owe us");
                // This text is stored exactly as written, with a <br/> between its two lines.
                text.Add("grogEnergySignature", "Energy signature match: EF370299<br/>'Energy funnel' detected - coordinates plotted");
                text.Add("grogEnergyFunnels", "It looks like the Grog are building energy funnels!<br/><br/>They must either intend to use them on eachother or<br/>point them at whoever gets in their way!<br/><br/>Treat this situation with care!");
                // The Grog funnel texts are two separate keys, the second marked with a 2 suffix
                // instead of a numeric series.
                text.Add("grogEnergyFunnels2", "The Grog appear to be trying to charge their energy<br/>funnels from a black hole.<br/><br/>Such a power source would provide enough energy<br/>for unlimited destructive uses if they figure it out.<br/><br/>We must find a way to neutralise this situation or<br/>everyone in the cosmos will be at risk.");
                text.Add("homeworldDestroyed", "You have destroyed our homeworld!<br/>How could you do this to our own kind, you monster");
                text.Add("beeboopsDestroyed", "What did the poor Beeboops do to diserve this?");
                text.Add("lintoriansDestroyed", "What did the Lintorians ever do to you?");
                // The two Grog defeat texts end with the same two closing lines, stored separately
                // in each.
                text.Add("grogADestroyed", "You have eliminted one half of the problem, but was<br/>it the correct half?<br/><br/>Please return to the homeworld, we have something<br/>for you.");
                text.Add("grogBDestroyed", "You have destroyed one of the two Grog homeworlds,<br/>but was it the correct choice?<br/><br/>Please return to the homeworld, we have something<br/>for you.");
                // The reward text refers to the station kit, the quest item named in the tile
                // table.
                text.Add("homeworldReward", "For your valour in making safe the cosmos, we grant<br/>you the privilege of choosing a location for our<br/>deep space station.<br/><br/>Use it wisely; we only made one station kit ;)");
                text.Add("rocksPattern", "There's a strange formation buried into the surface<br/>of these rocks.<br/>We've never detected anything like this before.<br/><br/>We can only speculate as to its origin and purpose.");
                text.Add("sanctuaryRevealed", "Energy readings in the middle of these rocks<br/>indicate a highly ordered structure made up of some<br/>sort of plasnon.<br/><br/>The cloud appears to be exerting a pull on our ship<br/>but inertial dampeners are able to counter the<br/>effects for the moment.");
                // The planet and station creation texts report the results of the planet_seed and
                // station_kit items.
                text.Add("planetCreated", "The planet seed has somehow created a new planet at<br/>the outer edge of this system.");
                text.Add("stationCreated", "The station kit has unpacked itself into a brand new<br/>space station at the outer edge of this system.");
                // The bounty texts are keyed bounty0 to bounty4. Each puts a name in {0} and a
                // system in {1}.
                text.Add("bounty0", "{0} has been convicted of parking<br/>fines exceeding several thousand chits<br/>in the {1} system<br/><br/>They must be told off immediately!");
                text.Add("bounty1", "{0} was last known to be terrorising<br/>the locals with fireworks<br/>in the {1} system<br/><br/>See that they answer for their crimes!");
                text.Add("bounty2", "{0} has stolen several shipments of<br/>crayons from passing traders<br/>in the {1} system<br/><br/>We seek atonement!");
                text.Add("bounty3", "{0} has been reported dumping cargo into<br/>the sun and causing a nuisance<br/>in the {1} system<br/><br/>This cannot be allowed to happen!");
                text.Add("bounty4", "{0} left a SpaceJack table in a huff and<br/>upset the other players<br/>in the {1} system<br/><br/>Please deliver justice upon this pirate");
                text.Add("bountyApology", "I'm very sorry :(<br/>Please accept my sincerest apology<br/>I promise to be good now");
                // The collectibles reward puts the amount in {0} after ¢.
                text.Add("allCollectibles", "You found all the collectibles!<br/>Please accept ¢{0} in payment for your efforts");
                #endregion
                #region - database -
                // Database pages are keyed "database page " followed by the page title, spaces
                // included. The box border characters are part of the text itself.
                text.Add("database page Cosmic Database", "▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄<br/>▌Welcome to the Startron database▐<br/>▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀<br/>We hope you find what you're looking for.");
                // The pirate version of the database front page does not follow the "database page
                // " key pattern. It has to be looked up by its own key.
                text.Add("databasePirate", "▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄▄<br/>▌Welcome to the Startr yarrrrr<br/>▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀▀<br/>We took▀over their database ;D<br/>Find w  hat ye be lookin for<br/>                or ask for Cpt. T<br/><br/>ddddddddd<br/>                            - Yours,▄the pirates");

                // -> Beginner's information -> 'Basics' <-
                text.Add("database page Cosmos", "The cosmos, as far as we know, is a spiraling disk of matter surrounded by darkness.<br/><br/>We can observe funny swirly splotches in the darkness, but we're pretty sure those are just bugs so we ignore them.");
                // Page titles in these keys are case-sensitive strings to any code that builds
                // them from the title. "Pirates" and "Pirate" are separate pages.
                text.Add("database page Pirates", "Pirates roam the cosmos seeking fortune by taking advantage of the unsuspecting.<br/><br/>If you're caught out by a pirate, you may lose some crayons.");
                text.Add("database page Life", "The cosmos appears to be teeming with life.");
                text.Add("database page Beeboops", "The Beeboops are friendly and augmented with some kind of polymer but largely function just like us.");
                text.Add("database page Vectrons", "The Vectrons are neutral and mechanical although rumour has it they also enjoy salad.");
                text.Add("database page Lintorians", "The Lintorians are happy and enjoy exchanging things.");
                // The Grog page quotes a citation code that several other pages repeat. The codes
                // are plain text inside each string.
                text.Add("database page Grog", "Classified under power restriction act (cite: CAT05)<br/><br/>The Grog α and Grog ß are genetic cousins inhabiting 2 worlds locked in a war that has lasted forever.<br/><br/>The Grog are solitary and largely hostile, although every now and then more friendly Grog are seen outside their home system.");
                text.Add("database page Tytopops", "Tytopops are bugs.<br/><br/>They mostly live below the surface of planets, but can spread via spores once a hive is abandoned.<br/><br/>They will try and eat almost anything, so we recommend putting up walls to keep them out.");
                text.Add("database page Gutteli", "An encounter with a guttelus is rare and, as such, insufficient data has been collected.");
                text.Add("database page Drengeli", "An encounter with a drengelus is rare and, as such, insufficient data has been collected.");
                text.Add("database page Pigeli", "Pigeli are bugs.<br/><br/>A pigelus will behave similarly to a tytopop in the wild, but will sometimes secrete biproducts as it chomps.<br/><br/>Pigelus hives have not been observed yet, so they are considerably rarer than most other lifeforms.");
                // The sky whale page is split into paragraphs with <br/><br/>.
                text.Add("database page Sky whales", "Sky whales blur the line between sentient and insentient life.<br/><br/>This is due to their ability to rejuvinate upon death as a bubble plant at first before maturing into another sky whale.<br/><br/>Sky whales under observation have largely been found to drift along on the wind, seemingly without interaction and only occasional alterations in course.<br/><br/>We suspect they are fairly unintelligent due to their short lifecycle but further study is required.");
                text.Add("database page Birds", "Birds live in trees and are harmless so we mostly leave them alone.");
                text.Add("database page Plants", "Plants can be found all around the cosmos mainly on planets.<br/><br/>Most plants are simple and like oxorine, but some are more complicated and like to give us things.");
                // The <tab/> token marks indented list items. It sits alongside <br/> as markup
                // kept inside the string, not tab characters.
                text.Add("database page Systems", "Within the cosmic disk are smaller spinning systems with entities that mostly appear to orbit some large energy source, usually a star.<br/><br/>Entities within a system typically include, but are not limited to, the following:<br/><tab/>Gas giants<br/><tab/>Planets<br/><tab/>Minor planets<br/><tab/>Rocks & asteroids<br/><tab/>Junk & debris<br/><tab/>Space stations<br/><br/>For the centres of these systems, we have observed stars of the following sizes and colours:<br/><tab/>☼ Red giants<br/><tab/>☼ Blue giants<br/><tab/>☼ Red main sequence stars<br/><tab/>☼ Blue main sequence stars<br/><tab/>☼ Yellow main sequence stars<br/><tab/>☼ White dwarves<br/><tab/>☼ Red dwarves<br/><tab/>☼ Brown dwarves<br/><br/>Our cleverest star scientists figured out there are some really dark stars as well:<br/><tab/>• Black holes<br/><tab/>• Black dwarves<br/><br/>Sometimes pairs of the above types of stars will orbit eachother:<br/><tab/>∞ Binary systems<br/><br/>Alongside these we have also detected strange signals from the following:<br/><tab/>Φ Pulsars<br/><tab/>Φ Magnetars<br/><tab/>Φ Neutron stars<br/><br/>If we don't see a star soon enough, they explode and leave behind a big cloud of colourful gas:<br/><tab/>§ Nebulæ<br/><br/>There are also some anomalous pockets in the cosmos where we can look straight through and see out somewhere else:<br/><tab/>Θ Worm holes (Note: Nobody has tried going through one yet)");
                // The law page lists several citation codes, each written as plain text.
                text.Add("database page Law", "Unfriendly acts towards non-threatening or indigenous lifeforms is largely frowned upon and will incur a fine as penalty. (cite: CAT04)<br/><br/>Also damage to space infrastructure will similarly incur a fine. (cite: CAT02)<br/><br/>Some information we figured out about the cosmos is classified so don't go looking for it. (cite: CAT05)");

                // -> Beginner's information -> 'Playing' <-
                text.Add("database page Guide", "Your space faring civilisation should have provided you with enough materials and funds to start up a basic mining colony.<br/><br/>You'll want to build this on a mineral you can sell to a nearby space station.<br/><br/>If you run out of chits you may need to use the mining laser on your ship to harvest minerals that you can sell for more funds.<br/><br/>Your mining colony will allow you to more easily extract a useful mineral that can be sold for a high price.<br/><br/>Once you have enough chits you should upgrade your colony with more infrastructure to support a refinery and eventually a factory.<br/><br/>These will allow you to sell a processed material for more chits than the raw resource.");

                // -> Beginner's information -> 'Ship'
                text.Add("database page Ship", "You are piloting the new Mark II Zipship launched from the surface of your homeworld.<br/><br/>The Zipship has 3 methods of propulsion:<br/><tab/>• The cosmos drive - for traveling between the stars<br/><tab/>• The system drive - for traveling between entities within a star system<br/><tab/>• Thrusters - for manoeuvring around above the surface as entities while in orbit<br/><br/>The Zipship also comes with the following systems:<br/><tab/>• A communications array for interfacing with other ships and receiving emails<br/><tab/>• A telepopper for beaming cargo in and out of the cargo bay<br/><tab/>• A shield for protection against stellar dangers<br/><tab/>• A fuel to petroop conversion system");
                // The addon database pages are titled by the addon display names used in the tile
                // table, for example "Exterior manipulator".
                text.Add("database page Addons", "Addons can either provide your ship additional capabilities or upgrade existing installed hardware.");
                text.Add("database page Exterior manipulator", "This handy grabby arm attaches to the front of your ship and allows large materials from outside the ship to be brought into the cargo bay manually.");
                // This page states the same one-nipper-bar cost per jump as the addon's tileInfo
                // description.
                text.Add("database page Integrity field emitter", "This upgrade to the shields allows a ship to withstand external stresses involved in wormhole travel.<br/><br/>The excess energy absorbed in wormhole traversal requires dispersion into a high grade medium such as a nipper bar.<br/><br/>Note: This addon will destroy one nipper bar for each jump through a wormhole, so make sure you store some aboard.");
                text.Add("database page Zoom drive", "This upgrade to the cosmos drive speeds up travel between systems.");
                text.Add("database page Radiation compensator", "This upgrade to the communications array compensates for interference from excessive radiation around energetic stellar bodies such as black holes.");
                text.Add("database page Fuel injector", "This upgrade to the fuel conversion system speeds up petroop conversion time.");
                text.Add("database page Zipp engine", "This upgrade to the system drive speeds up travel between entities within a system.");
                // The thruster page is one line, with no <br/> breaks.
                text.Add("database page Thrusters", "Thrusters can be recoloured for maximum cosmic expression.");

                // -> Beginner's information -> 'Interior'
                text.Add("database page Rooms", "Your Zipship has a bridge, a Captain's readyroom a cargo bay, living quarters, restroom facilities, engineering bay and docking port.");
                // Each room of the ship has its own page, titled by the room name.
                text.Add("database page Bridge", "The bridge is where technical interactions with stellar entities are performed.<br/><br/>Other ships can be hailed and your fleet can be managed from here.");
                text.Add("database page Readyroom", "This room serves as a quiet place to hide and wait out a self-destruct sequence.<br/><br/>Also trophies from your journies can be displayed on the many shelves lining the walls.");
                // The rack counts on the cargo bay page are written into the text.
                text.Add("database page Cargo bay", "The cargo bay has 30 racks arranged in 6 rows of 5, to store large quantities of materials.<br/><br/>A handy inventory system near the entrance allows organisation of the contents of the racks.");
                text.Add("database page Quarters", "The living quarters aboard can sleep up to 6 crew members.<br/><br/>They also have a window, so that's nice.");
                text.Add("database page Restroom facilities", "Critical to any functioning bridge officer is the ability to ablute near to one's place of work.<br/><br/>Some say the facilities are haunted though.");
                text.Add("database page Engineering", "The engineering bay allows for upgrades and repairs to key ship systems.<br/><br/>It also provides a readout of petroop storage and conversion.");
                text.Add("database page Docking port", "The docking port at the back of engineering will open when docked at a space station and serves as a passageway for seamless transfer of personnel and materials.");

                // -> Beginner's information -> 'Crew and fleet'
                text.Add("database page Crew", "Various crew members can perform different actions aboard.");
                // The crew pages are titled by rank or role. Their wording differs from the rank
                // prefixes in the text table.
                text.Add("database page Commander", "A Commander is assigned to a ship upon launch, and as such, cannot be dismissed - they are crucial for all basic ship functions.");
                text.Add("database page Lt. Commander", "A Lt. Commander can perform more low-level functions on the ship that are not deemed mission-critical.");
                text.Add("database page Lieutenant", "A Lieutenant can perform most low-level ship functions but not as many as a Lt. Commander.");
                text.Add("database page Crewman", "A Crewman can perform some basic ship functions.");
                text.Add("database page Ensign", "An Ensign can perform some basic ship functions.");
                text.Add("database page Engineer", "An engineer is required for ship upgrades and maintenance.");
                text.Add("database page Pirate Lord", "Pirate Lords are corrupt Commanders who went rogue.");
                text.Add("database page Pirate", "Pirates don't distinguish ranks so can perform most other roles aboard a ship.");
                text.Add("database page Cook", "Cooks will try to create tasty treats out of materials available in the cargo bay.");
                // The fleet page describes orders across entities and systems in one longer text.
                text.Add("database page Fleet", "Other ships can join you out in the cosmos to help move materials around.<br/><br/>Ships can either be built at a ship factory or purchased over communications channels.<br/><br/>Orders can be issued ships in your fleet to pick up and drop off cargo from specific locations on entities within a system or in different systems.<br/><br/>Ships in your fleet will repeat their orders until told to do something else.");

                // -> Resources and labour -> 'Fuel'
                text.Add("database page Petroop", "Petroop is a unit measurement of charge held in the cosmos drive aboard Zipships.<br/><br/>One petroop charge is enough to propel a Zipship to a neighbouring star system.<br/><br/>Larger vessels presumably require more petroop to make them go, but we haven't built any so we're not sure.");

                // -> Resources and labour -> 'Materials'
                text.Add("database page Materials", "Materials are loosely grouped into 4 main types, indicated by the colour and number of notches on the left of their icon when viewed in the cargo bay.<br/><tab/>• Raw materials or elements typically have a gold background with 1 notch on the left<br/><tab/>• Processed materials typically have a red background with 2 notches on the left<br/><tab/>• Products typically have a blue background with 3 notches on the left<br/><tab/>• Rare or unusual materials typically have a green background with no notches.");

                // -> Resources and labour -> 'Elements & Compounds'
                text.Add("database page Elements", "The cosmos is made up of all kinds of weird and wonderful elements that make the worlds go round.<br/><br/>╔════╤════╤════╤════╤════╤════╤════╤════╤════╤════╤════╗<br/>║Li ≈│    │    │    │    │    │    │    │Ni ▒│    │Ox X║<br/>╟────┼────┼────┼────┼────┼────┼────┼────┼────┼────┼────╢<br/>║    │    │    │    │    │    │    │    │Si ♦│    │    ║<br/>╟────┼────┼────┼────┼────┼────┼────┼────┼────┼────┼────╢<br/>║Ca α│Po »│    │Ch #│    │Co ≡│Np •│    │Ss #│    │    ║<br/>╟────┼────┼────┼────┼────┼────┼────┼────┼────┼────┼────╢<br/>║    │    │    │    │    │Ir ■│Sb ■│    │Le •│    │Pl █║<br/>╟────┼────┼────┼────┼────┼────┼────┼────┼────┼────┼────╢<br/>║    │Rn #│    │    │    │    │Go •│    │    │    │    ║<br/>╟────┼────┼────┼────┼────┼────┼────┼────┼────┼────┼────╢<br/>║    │    │    │    │    │    │    │    │    │    │    ║<br/>╟────┼────┼────┼────┼────┼────┼────┼────┼────┼────┼────╢<br/>║    │Pu ▒│    │    │    │    │    │    │    │    │    ║<br/>╚════╧════╧════╧════╧════╧════╧════╧════╧════╧════╧════╝");
                // The element pages start with a small box drawn from box characters holding the
                // element's symbol.
                text.Add("database page Oxorine", "┌────┐<br/>│Ox X│<br/>└────┘<br/><br/>Oxorine is a nearly colourless gas required for most lifeforms to survive.<br/><br/>Oxorine can be collected into canisters with an extractor.");
                text.Add("database page Lithrogen", "┌────┐<br/>│Li ≈│<br/>└────┘<br/><br/>Lithrogen is a liquid that acts as a life sustaining medium wherever we look in the cosmos, its slight metallic sheen indicates it may have special properties probably allowing it to run the tiny machines inside us.<br/><br/>Lithrogen can be collected into canisters with an extractor.<br/><br/>It is necessary to have lithrogen present when growing most plants.<br/><br/>Lithrogen can also be used to cool explosion chambers.");
                text.Add("database page Nitygen", "┌────┐<br/>│Ni ▒│<br/>└────┘<br/><br/>Nitygen is highly combustible gas but also unreliable as a fuel source on its own and must be refined first.<br/><br/>Nitygen can be collected into canisters with an extractor.");
                // The element pages follow one pattern: symbol box, description, then a line on
                // how the element is collected or processed.
                text.Add("database page Plasnon", "┌────┐<br/>│Pl █│<br/>└────┘<br/><br/>Plasnon is largely found in stars, so we suspect it's just really hot nitygen, but we can't be sure.<br/><br/>Due to its unusual properties, plasnon can fetch a high price with the right buyer.<br/><br/>Plasnon can be collected into canisters with an extractor.");
                text.Add("database page Pollution", "┌────┐<br/>│Pu ▒│<br/>└────┘<br/><br/>Pollution is a gas nobody likes to be around.<br/><br/>Pollution can be collected into canisters with an extractor but we're not sure why anyone would want to do this because it smells funny.");
                text.Add("database page Calcygen", "┌────┐<br/>│Ca α│<br/>└────┘<br/><br/>Calcygen is a soft, ablative, white mineral found in rock layers.<br/><br/>Calcygen can be condensed into a harder substance for processing.");
                text.Add("database page Potanium", "┌────┐<br/>│Po »│<br/>└────┘<br/><br/>Potanium is a hard, ductile, purple mineral found in a pure form in rock layers.<br/><br/>Potanium can be arranged into a loose mesh for use in various applications.");
                text.Add("database page Ranium", "┌────┐<br/>│Ra #│<br/>└────┘<br/><br/>Ranium is sparkly and green and doesn't taste very nice - it is found in rock layers.<br/><br/>Ranium ore can be powdered for further processing.");
                text.Add("database page Chronc", "┌────┐<br/>│Ch #│<br/>└────┘<br/><br/>Chronc is a shiny resilient metal found in rock layers.<br/><br/>Chronc ore can be refined into bars for further processing.");
                text.Add("database page Cobron", "┌────┐<br/>│Co ≡│<br/>└────┘<br/><br/>Cobron is a soft, dark deposit found in rock layers.<br/><br/>Cobron can be refined for further processing.");
                text.Add("database page Ird", "┌────┐<br/>│Ir ■│<br/>└────┘<br/><br/>Ird is a dull red metal found in rock layers.<br/><br/>Ird can be refined into bars for various applications.");
                text.Add("database page Nipper", "┌────┐<br/>│Np •│<br/>└────┘<br/><br/>Nipper is a zappy metal that tastes funny and is found in rock layers.<br/><br/>Nipper can be refined into bars for further processing.");
                text.Add("database page Subalt", "┌────┐<br/>│Su ■│<br/>└────┘<br/><br/>Subalt is a blue metal found in rock layers.<br/><br/>Subalt gets warm when illuminated and can be refiend into bars for various applications.");
                // The gomium page's paragraphs are separated by <br/><br/>.
                text.Add("database page Gomium", "┌────┐<br/>│Go •│<br/>└────┘<br/><br/>Gomium is an inert, shiny, gold coloured metal found in rock layers.<br/><br/>Due to its lack of hidden properties, it was historically used as currency before chits became the cosmic standard.<br/><br/>As such, gomium is still considered valuable and can be refined into bars to fetch a higher price.");
                text.Add("database page Silitz", "┌────┐<br/>│Si ♦│<br/>└────┘<br/><br/>Silitz is a white glossy crystal found in rock layers.<br/><br/>Silitz can be refined into pellets for further processing.");
                text.Add("database page Susnic", "┌────┐<br/>│Ss #│<br/>└────┘<br/><br/>Susnic is a stinky green powder made up of tiny crystals found in rock layers.<br/><br/>Susnic is largely used as fertiliser but can be refined for further processing.");
                text.Add("database page Letin", "┌────┐<br/>│Le •│<br/>└────┘<br/><br/>Letin is a soft, rough, ductile metal found in rock layers.<br/><br/>Letin can be refined into rods for further processing.");
                // The compounds pages start with a general entry, followed by one page per
                // substance.
                text.Add("database page Compounds & substances", "The cosmos also contains other substances made up of various mixtures of elements and compounds.");
                // Compound boxes use superscript digits inside the symbol and are wider than the
                // element boxes.
                text.Add("database page Silird", "┌───────┐<br/>│Si²Ir ▒│<br/>└───────┘<br/><br/>Silird can be refined from ird and silitz.<br/><br/>Silird can be processed further into stiff fibres.");
                text.Add("database page Calron", "┌───────┐<br/>│CaCo² ▓│<br/>└───────┘<br/><br/>Calron can be refined from cobron and calcygen.<br/><br/>Calron can be processed further into hard plating as an alternative to potanium lattices.<br/><br/>Calron is a key ingredient in creating workers at nurseries.");
                text.Add("database page Rock", "Rock is a mixture of compressed ird, chronc, silitz and trace amounts of other elements.<br/><br/>Rock forms the base layer of most natural stellar entities.");
                text.Add("database page Soil", "Soil is a cobron-rich, susnic and silitz substrate with trace amounts of lithrogen and nitygen.<br/><br/>Soil forms an organic layer around natural stellar entities where conditions permit.<br/><br/>Soil is often acompanied by oxorine atmosphere.");
                // The ice page mentions explosion chamber cooling, the same use the lithrogen page
                // gives.
                text.Add("database page Ice", "Ice is mostly frozen lithrogen and elemental dust.<br/><br/>Ice is found at the poles of rocky planets in greater amounts the further that planet is from an energy source.<br/><br/>Ice is also found in large quantities on ice planets, space rocks and inside gas giants.<br/><br/>Ice can also be used to cool explosion chambers.");
                text.Add("database page Lava", "Lava is just really hot rock.<br/><br/>Warning: Do not touch.");
                text.Add("database page Organics", "Organics are cobron-rich lifeforms of simple yet varying complexity.<br/><br/>Organics typically thrive in oxorine-rich environments but are known to survive in space as well.");
                // The firework page's box adds an arrow symbol after the formula.
                text.Add("database page Fireworks", "┌───────┐<br/>│Pl²Go ↑│<br/>└───────┘<br/><br/>Fireworks are a volatile & spectacular mixture of plasnon and gomium.<br/><br/>Fireworks can be safely jettisoned into space for fun.<br/><br/>Fireworks are produced at factories by combining plasnon canisters with gomium ore.");
                text.Add("database page Gemstones", "Gemstones are made of condensed silitz and subalt crystals.<br/><br/>There are many scientific applications for gemstones, so they are largely valuable.");
                text.Add("database page Clouds", "Clouds seem to always move in one direction.<br/><br/>We think this is caused by the slowly moving sunlight that continuously changes position relative to the surface of entities, but we can't be sure: clouds may just be magic.");

                // -> Resources and labour -> 'Processed materials' 
                text.Add("database page Processed materials", "Through refinement, elements can have their form and chemical composition altered to produce more useful and valuable materials.");
                // Each processed material page is titled by the display name the tile table gives
                // that material, for example "Lithrogen canister".
                text.Add("database page Oxorine canister", "Oxorine canisters largely serve as life support aboard vessels, and, as such, fetch a reasonably high price.");
                text.Add("database page Plasnon canister", "Plasnon canisters serve as a means to transport plasnon safely, and, given plasnon's properties, fetch a high price with the right buyer.");
                text.Add("database page Pollution canister", "Pollution canisters serve as a means to transport pollution safely for disposal.");
                text.Add("database page Lithrogen canister", "Lithrogen canisters largely serve as life support aboard vessels, and, as such, fetch a reasonably high price.<br/><br/>Lithrogen canisters can be processed further into plain flavoured juice.");
                text.Add("database page Nitygen canister", "Nitygen canisters allow safe transport of the volatile nitygen gas.<br/><br/>Nitygen canisters can be processed further into fuel.");
                text.Add("database page Condensed calcygen", "Condensed calcygen generally doesn't have the ablative properties of calcygen, instead having a more pliable but stringy texture.<br/><br/>Condensed calcygen can be processed further into fluff.");
                text.Add("database page Potanium lattice", "Potanium lattices are a tough, yet ductile, material used for reinforcement in some applications.<br/><br/>Potanium lattices can be processed further into hard plating.");
                text.Add("database page Powdered ranium", "Powdered ranium is soft, sparkly and green and still doesn't taste very nice.<br/><br/>Powdered ranium can be processed further into enriched ranium.<br/><br/>Warning: This product may cause itching and mutations.");
                text.Add("database page Chronc bar", "Chronc bars are shiny bars of relatively hard metal, perfect for construction applications.<br/><br/>Chronc bars can be processed further into supports.");
                // The pages in this group mostly end with a line naming the product it can be
                // processed into.
                text.Add("database page Refined cobron", "Refined cobron is just cobron pressed into a shape.<br/><br/>Despite its dark appearance, microscopic analysis at this stage indicates refined cobron may actually be multicoloured.<br/><br/>Refined cobron can be processed further into crayons.");
                text.Add("database page Ird bar", "Ird bars are a dull bar of hard metal.<br/><br/>Due to the refinement process, the oxorination which usually gives ird ore a faint red tint gives the exterior of these bars a vibrant red sheen.<br/><br/>Ird bars can be processed further into plating.");
                text.Add("database page Nipper bar", "Nipper bars are reasonably pliant metal bars & are also excellent power conductors.<br/><br/>Nipper bars can be processed further into conductors.<br/><br/>Warning: Do not lick.");
                text.Add("database page Subalt bar", "Subalt bars are lustrious blue bars of highly refined subalt that give off a warm glow in sunlight.<br/><br/>Subalt bars can be processed further into sunlight cups.");
                text.Add("database page Gomium bar", "Gomium bars are an inert shiny gold coloured metal bar.<br/><br/>Gomium bars were historically the base form of currency among many cultures in the cosmos.<br/><br/>As with gomium, gomium bars are still considered valuable and can be processed into valuables to fetch a higher price.");
                // This is one of the longer processed material pages, with three paragraphs.
                text.Add("database page Silitz pellets", "Silitz pellets are generally spherical beads of refined silitz with historical applications as a mechanical lubricant.<br/><br/>Generally alongside advancements in metallurgy, most cultures in the cosmos simultaneously discovered that silitz pellets can be melted into a transparent material and then formed into various shapes like triangles, arches or circles.<br/><br/>Silitz pellets can be processed further into glass.");
                text.Add("database page Refined susnic", "Refined susnic is just a gooey, stinky substance we don't have much use for.<br/><br/>Refined susnic can be processed further into poison.");
                text.Add("database page Letin rod", "Letin rods are soft, rough, ductile & food safe but mostly serve as means to transport letin more easily in large quantities for construction projects.<br/><br/>Letin can be processed further into soft plating.");
                text.Add("database page Salad", "Salads are a medley of edible foods.<br/><br/>Cooks will prepare salads if there are spare resources in the cargo bay.<br/><br/>Salads require organics and either an oracot or a dreng.");
                text.Add("database page Old parts", "Old parts are a collection of valuable components from various machines.<br/><br/>Old parts can be processed into other useful products at a factory.");

                // -> Resources and labour -> 'Products'
                text.Add("database page Products", "With enough encouragement, processed materials can be assembled or refined further into products that can be used for things.");
                // Product pages end with a "Made from ... in a factory" line naming the processed
                // input.
                text.Add("database page Juice", "Juice is a relatively desirable tasty drink all lifeforms enjoy.<br/><br/>Made from lithrogen canisters in a factory.");
                text.Add("database page Fuel", "Fuel is used to make things go.<br/><br/>Fuel can be condensed into petroop aboard Zipships.<br/><br/>Made from nitygen canisters in a factory.");
                text.Add("database page Fluff", "Fluff is used as a condensing or dispersing medium in many mechanisms.<br/><br/>Fluff can be harvested from puff plants, produced in a factory with condensed calcygen, and sometimes collects around the intakes on extractors.");
                text.Add("database page Hard plating", "Hard plating is sturdy enough for volatile storage, so is commonly used for petroop capacitors, but also has other applications.<br/><br/>Made from potanium lattices or calron in a factory.");
                // The enriched ranium page holds five paragraphs, ending with a warning line.
                text.Add("database page Enriched ranium", "Enriched ranium is stored in warm capsules for use in explosion chambers.<br/><br/>The enriched ranium used to construct an explosion chamber will provide enough energy for the full lifetime of the chamber.<br/><br/>Enriched ranium can fetch a high price with the right buyer.<br/><br/>Made from powdered ranium in a factory.<br/><br/>Warning: May cause malfunctions in non-hardened systems.");
                text.Add("database page Support", "Supports act as framework for various structures.<br/><br/>Made from chronc bars in a factory.");
                // The crayons page ends with a warning line, like the poison and enriched ranium
                // pages.
                text.Add("database page Crayons", "Crayons are coloured waxy drawing implements that most lifeforms use for written communication and recreation.<br/><br/>Made from refined cobron in a factory.<br/><br/>Warning: Crayons are highly coveted by pirates.");
                text.Add("database page Plating", "Plating is a general purpose solid paneling used in various pressurised and unpressurised applications.<br/><br/>Made from ird bars in a factory.");
                text.Add("database page Conductor", "Conductors provide convenient power management at all system scales.<br/><br/>Made from nipper bars in a factory.");
                text.Add("database page Sunlight cup", "Sunlight cups are photovoltaic modules that can be used for powering systems or as sensors.<br/><br/>Made from subalt bars in a factory.");
                text.Add("database page Valuables", "Valuables are collections of inert, intricate, shiny gold coloured metals.<br/><br/>Traditionally, gomium and gomium bars were used as currency among many cultures in the cosmos but thanks to modern engineering, valuables fetch a much higher price nowadays.<br/><br/>Made from gomium bars in a factory.");
                text.Add("database page Glass", "Glass is a hard, transparent alternative to standard plating used in various applications.<br/><br/>Made from silitz pellets in a factory.");
                text.Add("database page Poison", "Poison can be legally (cite: CAT04) used for pest control anywhere in the cosmos.<br/><br/>Made from refined susnic in a factory.<br/><br/>Warning: Don't drink this.");
                text.Add("database page Soft plating", "Soft plating is a maleable food-grade alternative to standard plating usually used for construction projects where lifeform well-being is a primary concern.<br/><br/>Made from letin rods in a factory.");
                text.Add("database page Stiff fibres", "Stiff fibres are a woven mesh of silitz-toughened ird strands.<br/><br/>Stiff fibres can be used as-is as an industry-grade seive or stretched out to form tough but flexible cabling.<br/><br/>Made from silird in a factory.");
                // The technology page is a single sentence.
                text.Add("database page Technology", "Since we figured out that circles go downhill all by themselves, we know all kinds of things now.");

                //Farming 
                text.Add("database page Farming", "Farming can serve as a moderate source of income where resources are stretched.");
                // The farming pages are one per plant type. Each says how it is harvested and
                // where it grows.
                text.Add("database page Oracot plants", "Oracots are eaten by most lifeforms as a steady source of vitamins among less interesting foodstuff.<br/><br/>Oracots can be harvested manually or automatically using a picker from fruiting oracot plants.<br/><br/>Oracot plants will grow from seeds adjacent to lithrogen.");
                text.Add("database page Puff plants", "Puff plant fruit is almost useless except for the fluff that always grows around it.<br/><br/>Fluff can be harvested manually or automatically using a picker from fruiting puff plants.<br/><br/>Puff plants will grow from seeds adjacent to lithrogen.");
                // The bubble plant page explains its lithrogen rule in full. The tileInfo texts
                // state it more briefly.
                text.Add("database page Bubble plants", "Bubble plant fruit is valuable mostly as scientific curiosity due to its strange relation with sky whales.<br/><br/>Bubbles can be harvested manually or automatically using a picker from fruiting bubble plants.<br/><br/>Bubble plants will grow from seeds regardless of lithrogen but will germinate into sky whales in the absence of lithrogen so farming adjacent to it is advised.");
                text.Add("database page Dreng plants", "Dreng are highly prized, crunchy fruit.<br/><br/>The origins of the dreng plant are somewhat unknown as nobody seems willing to divulge where they got their drengs from.<br/><br/>Drengs can be harvested manually or automatically using a picker from fruiting dreng plants.<br/><br/>Dreng plants will grow from seeds adjacent to lithrogen.");
                // The bugs page names extractors as the way to get juice from them.
                text.Add("database page Bugs", "Tytopops and pigeli can be harvested with extractors for juice.");

                // Farming & workers -> 'Transport'
                text.Add("database page Road", "Roads provide a safe & comfortable way for workers to get from dwellings to various industries and back.<br/><br/>Note: Transfer is not instant.");
                // The road and conduit pages both end with the same note that transfer is not
                // instant.
                text.Add("database page Conduit", "Conduits provide a means for power to get from power sources to various industries.<br/><br/>Note: Transfer is not instant.");

                // Farming & workers -> 'Automation'
                text.Add("database page Automation", "Industries that produce materials will always deposit into any available adjacent yard.<br/><br/>Yards can be built adjacent to eachother to effectively expand them as a single larger yard.<br/><br/>Industries will pull materials from yards within their catchment area.<br/><br/>Input catchment area and output direction can be seen by hovering over a production tile.<br/><tab/>The catchment area will usually flash a couple of tiles in each direction around the industry.<br/><tab/>The output direction will show as arrows over any yards adjacent to an industry.<br/><br/>Materials output into yards will always be shunted to the furthest accessible slot from the providing industry.<br/><br/>Pickers can be used to effectively sort items in production chains automatically.");

                // Buildings
                text.Add("database page Buildings", "Buildings can be built or found on the surfaces of entities like planets and rocks.<br/><br/>They can perform various active and passive functions and sometimes have additional requirements as well.");

                // Buildings -> 'Active buildings'
                text.Add("database page Active buildings", "Active buildings produce or consume things around them.");
                // The mine and extractor pages list the same three requirements. The refinery and
                // factory pages add a fourth about inputs in the catchment area.
                text.Add("database page Mine", "Mines allow the extraction of raw materials from within the surface of an entity.<br/><br/>For a mine to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Be provided with workers along a road.<br/><tab/>• Be directly adjacent to a series of yards with room available to output materials into.");
                text.Add("database page Extractor", "Extractors allow the extraction of raw liquids & gases from the surface of an entity.<br/><br/>For an extractor to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Be provided with workers along a road.<br/><tab/>• Be directly adjacent to a series of yards with room available to output materials into.");
                text.Add("database page Refinery", "Refineries refine raw materials into processed materials.<br/><br/>For a refinery to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Be provided with workers along a road.<br/><tab/>• Have raw resources available within its catchment area.<br/><tab/>• Be directly adjacent to a series of yards with room available to output materials into.");
                text.Add("database page Factory", "Factories assemble processed materials into products.<br/><br/>For a factory to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Be provided with workers along a road.<br/><tab/>• Have refined materials available within its catchment area.<br/><tab/>• Be directly adjacent to a series of yards with room available to output materials into.");
                text.Add("database page Incinerator", "Incinerators are large furnaces that automatically destroy nearby materials.<br/><br/>For an incinerator to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Have materials available within its catchment area.<br/><br/>Warning: Incinerators will destroy any loose material in range, so don't drop anything valuable nearby.");
                // The picker page describes two modes: a registered material, or fruiting plants
                // when none is registered.
                text.Add("database page Picker", "Pickers are automatic grabby cranes that can harvest fruit or move materials around.<br/><br/>A picker with a material beamed into it will specifically grab any of that material it finds.<br/><br/>Pickers with no specified material registered will try to harvest any available fruiting plant.<br/><br/>For a picker to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Either have fruiting plants available within its catchment area or have materials matching its registered material within its catchment area.<br/><tab/>• Be directly adjacent to a series of yards with room available to output materials into.");
                text.Add("database page Nursery", "Nurseries are worker hatching facilities.<br/><br/>For a nursery to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Have an oracot, a dreng or a salad available within its catchment area.<br/><tab/>• Have crayons available within its catchment area.<br/><tab/>• Be directly adjacent to a series of yards with room available to output workers into.");
                text.Add("database page Lab", "Labs boost an entity's science rating.<br/><br/>For a lab to operate, it must:<br/><tab/>• Be provided with power along a conduit.<br/><tab/>• Have subalt bars available within its catchment area.");
                // The hive page is the only one in this group with no list of requirements.
                text.Add("database page Tytopop hive", "Tytopop hives are access points for tytopops to reach the surface of an entity.<br/><br/>Destroying a tytopop hive is frowned upon by civilised societies. (cite: CAT04)");

                // Buildings -> 'Passive buildings'
                text.Add("database page Passive buildings", "Passive buildings either provide an effect for active buildings around them or serve as general utilities.");
                // The passive building pages each end by saying whether the building has
                // requirements.
                text.Add("database page Yard", "Yards act as extendable storage for materials.<br/><br/>Adjacent yard tiles will act together as one yard.<br/><br/>A series of connected yards can have all available spaces filled up with a material from the cargo bay in one action.<br/><br/>A series of connected yards can be have all of one type of material collected from them in one action if the desired material is hovered over.<br/><br/>Yards do not have any requirements to function.");
                text.Add("database page Biosphere", "A biosphere acts as an experimental greenhouse for colonies.<br/><br/>Biospheres placed adjacent to occupied dwellings will provide a boost to worker propagation from that dwelling.<br/><br/>Biospheres placed anywhere will give a slight boost to an entity's science rating.<br/><br/>Biospheres do not have any requirements to function.");
                text.Add("database page Garden", "A garden acts as a decorative collection of organics for colonies.<br/><br/>Gardens placed adjacent to occupied dwellings will provide a boost to worker propagation from that dwelling.<br/><br/>Gardens do not have any requirements to function.");
                text.Add("database page Wall", "A wall is a big, mostly impenetrable barrier against land based threats such as tytopops.<br/><br/>Walls do not have any requirements to function.");
                text.Add("database page Hotel", "A hotel is a place for tourists to chill out and look out the window.<br/><br/>Hotels placed anywhere will give a slight boost to an entity's tourism rating.<br/><br/>Hotels do not have any requirements to function.");
                text.Add("database page Crystal", "A crystal device is an experimental structure.<br/><br/>Crystal devices have been found to resonate and thereby deter tytopop incursions.<br/><br/>There may be other undocumented uses for these crystals.<br/><br/>Crystal devices do not have any requirements to function.");
                text.Add("database page Petroop pump", "Petroop can be purchased for a small fee at petroop pumps.<br/><br/>They are usually found at petroop stations which sometimes orbit planets, but occasionally space stations are equiped with them as well.<br/><br/>Petroop pumps do not have any requirements to function.");
                text.Add("database page Dock", "Docks provide access to space stations for Zipships.<br/><br/>If all docks on a space station are destroyed, there is no way to gain entry anymore.<br/><br/>Docks do not have any requirements to function.");
                // The dwelling page is the longest in this group and describes how a dwelling
                // moves between its unoccupied and occupied states.
                text.Add("database page Dwelling", "Dwellings provide workers a safe place to eat, sleep and use crayons.<br/><br/>Unoccupied dwellings can be built on entities and are sometimes found around the cosmos where lifeforms have been.<br/><br/>Beaming workers into an unoccupied dwelling changes it to an occupied dwelling.<br/><br/>Occupied dwellings will propagate worker availability along any adjacent road network.<br/><br/>Occupied dwellings will propagate faster if the workers inside are happy.<br/><br/>Workers living in range of pollution will die and the occupied dwelling will revert to an unoccupied dwelling.<br/><br/>Beyond this, dwellings have no additional requirements to function.");

                // Buildings -> 'Power'
                text.Add("database page Power sources", "Power freely energises nipper conduits and can be used to power machinery.");
                // The power source pages list requirements with the same <tab/>• bullets as the
                // active building pages.
                text.Add("database page Sunlight absorber", "Sunlight absorbers will collect energy from bright stars (anything brighter than a black dwarf) and convert it into power.<br/><br/>Sunlight absorbers will distribute power along any adjacent conduit network at a low rate.<br/><br/>For a sunlight absorber to operate, it must:<br/><tab/>• Be built in a system with sunlight.<br/><tab/>• Be connected to a network of conduits.");
                text.Add("database page Heat pump", "Heat pumps will collect energy from heat sources on entities (geysers or volcanoes) and convert it into power.<br/><br/>Heat pumps will distribute power along any adjacent conduit network at a high rate.<br/><br/>For a heat pump to operate, it must:<br/><tab/>• Be built directly adjacent to a heat source.<br/><tab/>• Be connected to a network of conduits.");
                text.Add("database page Explosion chamber", "Explosion chambers will convert the energy from continuous explosions contained within it into power.<br/><br/>Explosion chambers will distribute power along any adjacent conduit network at a high rate.<br/><br/>For an explosion chamber to operate, it must:<br/><tab/>• Be built directly adjacent to coolant such as ice or lithrogen.<br/><tab/>• Be connected to a network of conduits.");

                // Buildings -> 'Superstructures'
                text.Add("database page Superstructures", "Superstructures are larger collections of buildings and structures which make up a new facility, sometimes with a different function than its constituent parts.");
                // Superstructure page keys carry a code after the title. Some titles and codes
                // also contain block characters.
                text.Add("database page Petroop station PS010203", "Petroop stations are a civilian facility that sells petroop for Zipships via petroop pumps.");
                // The block characters are part of this key, so a lookup has to use this exact
                // string character for character, blocks included.
                text.Add("database page ███ticle accelerator PA404218", "Classified under power restriction act (cite: CAT05)<br/><br/>Particle accelerators are an ████████████ facility that provides a reliable source of ███████.<br/><br/>Required parts:<br/><tab/>• 14 walls<br/><tab/>• 1 extractor<br/><tab/>• 1 resonant injector<br/><br/>See blueprint attached.");
                text.Add("database page Terraformer TF231760", "Classified under power restriction act (cite: CAT05)<br/><br/>Terraformers are an ████████████ facility that attempts to create an █████████ on any stellar entity.<br/><br/>Required parts:<br/><tab/>• 4 bios████es<br/><tab/>• 8 yards<br/><tab/>• 1 garden<br/><br/>See blueprint attached.<br/><br/>Note: Mileage may vary greatly on non-planetary bodies (highly likelihood of failure).");
                // This page lists its parts with counts written into the text, using the same
                // <tab/>• bullets.
                text.Add("database page Ship factory SF116240", "De-classified under power restriction amendment (cite: CAT06)<br/><br/>Ship factories provide the means to install addons to Zipships, or purchase new Zipships.<br/><br/>Required parts:<br/><tab/>• 4 walls<br/><tab/>• 4 factories<br/><tab/>• 1 yard<br/><br/>See blueprint attached.");
                text.Add("database page Verse port█l VP299046", "Classified under power restriction act (cite: CAT05)<br/><br/>Verse portals are an ████████████ facility that may lead to other ██████.<br/><br/>Required parts:<br/><tab/>• 12 conduits<br/><tab/>• 4 resonant injectors<br/><tab/>• 1 lab<br/><br/>See blueprint attached.<br/><br/>Warning: Drastic system-wide effects may occur if constructed successfully.");
                // The energy funnel key has a block character inside its code as well as in its
                // text. Only this exact string finds the page.
                text.Add("database page Energy funnel EF3702█9", "Classified under power restriction act (cite: CAT05)<br/><br/>Energy funnels are a ███████████ facility capable of partially or completely █████████ stars.<br/><br/>Required parts:<br/><tab/>• 16 sunlight absorbers<br/><tab/>• 9 conduits<br/><tab/>• 1 explosion chamber<br/><br/>See blueprint attached.<br/><br/>Warning: This technology is ███████████ and, as such, the applications/effects of such a large amount of stored power are undetermined.<br/><br/><br/>CORE███ION: One resonant injector must███ inserted into north east cor█er of conduit square");
                #endregion
            }
            catch (ArgumentException)
            {
                // The catch does not bind the exception, so none of its details reach the log. The
                // same warning is written whichever Add failed. Only ArgumentException is caught;
                // any other exception thrown while filling the tables leaves the constructor.
                ProgramUtil.Warn("Duplicate key in default language file");
            }
            // This runs after the try/catch, so the blank is built whether loading finished or
            // stopped at a repeated key. It starts empty so the loop below can append to it.
            incomingTransmissionBlank = "";
            // The label is read back through GetText rather than retyped, so the blank follows
            // whatever text the table holds for this key. Its Length is used next, so a null
            // result here would throw.
            var incomingTransmission = GetText("incomingTransmission");
            // One space is appended per character of the label. With "Incoming transmission",
            // which is 21 characters, the loop runs 21 times and incomingTransmissionBlank ends as
            // 21 spaces, the same width as the label.
            for (var i = 0; i < incomingTransmission.Length; i++)
                incomingTransmissionBlank += " ";
        }
    }
}
