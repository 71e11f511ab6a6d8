/*
 * Draws the space scenery of a text-mode display: star fields, the system's central body, planets,
 * moons, gas giants, comets, rocks, stations and creature entities, plus nebulae, galaxies and
 * orbits. Round shapes are first rasterised into a shared 96 by 128 detailBuffer centred on (48,
 * 64). DrawDetailBuffer then turns that buffer into half-block characters, two buffer rows per
 * screen row, while other shapes go straight to Graphics2D. Each buffer-based drawer clears the
 * buffer first and draws it last, so such calls stand alone but two of them cannot be built up at
 * once. DrawBackground draws the stars and then hands over to DrawBackgroundEntities, which splits
 * the system's entities into far and near passes around the centre and sends each to its type's
 * drawer. That method also writes GameState.transientCameraAngleY, which the side-view drawers
 * read afterwards.
 */
using System;

namespace Game
{
    internal class SpaceDrawUtil
    {
        /// <summary>
        /// Scratch raster indexed [column, row] with its centre at (48, 64). Each cell holds 0 for
        /// empty, or 1 or 2, which DrawDetailBuffer paints with its second or first colour. Rows
        /// run at twice the screen's vertical resolution, so a shape with equal x and y radii here
        /// comes out half as tall on screen. Radii must stay below 48 to keep every index in range.
        /// </summary>
        private static readonly byte[,] detailBuffer;
        /// <summary>
        /// Star field for the system map, read by DrawSystemStars over screenWidth by screenHeight
        /// cells: 0 means no star, 1 a white one, 2 light grey and any higher value dark grey.
        /// </summary>
        private static readonly byte[,] stars;
        /// <summary>
        /// Only DrawSun uses this, to give every pixel a random colour on each call.
        /// </summary>
        private static readonly Random random;

        /// <summary>
        /// A static constructor runs once, before the first use of any member. ProgramState's
        /// screen size and GameState.cosmosName must therefore be set before anything here is
        /// touched, and later changes to them do not rebuild stars.
        /// </summary>
        static SpaceDrawUtil()
        {
            detailBuffer = new byte[96, 128];
            stars = InitialisationUtil.GenerateStarField(ProgramState.screenWidth, ProgramState.screenHeight, GameState.cosmosName.Length);
            random = new Random();
        }

        /// <summary>
        /// Resets every cell to 0. Each buffer-based drawer calls this first, because
        /// DrawDetailBuffer paints every non-zero cell and cells left over from a previous shape
        /// would show again.
        /// </summary>
        public static void ClearDetailBuffer()
        {
            for (int x = 0; x < 96; x++)
            {
                for (int y = 0; y < 128; y++)
                {
                    detailBuffer[x, y] = 0;
                }
            }
        }

        /// <summary>
        /// Turns the buffer into characters, one screen cell per column and per pair of rows dy and
        /// dy + 1, centred on (x, y): buffer cell (dx, dy) lands at column x + dx - 48 and row y +
        /// (dy - 64) / 2. For example, with x = 10 and y = 20, cells (50, 66) and (50, 67) share
        /// the cell at column 12, row 21. Pairs that are both 0 draw nothing, so whatever is
        /// already on screen shows around the shape.
        /// </summary>
        private static void DrawDetailBuffer(short frontColour, short backColour, int x, int y)
        {
            for (int dx = 0; dx < 96; dx++)
            {
                // Steps two rows at a time; 128 is even, so dy + 1 is always in range, and since
                // dy - 64 is even the row arithmetic is exact.
                for (int dy = 0; dy < 128; dy += 2)
                {
                    var topPixel = detailBuffer[dx, dy];
                    // Value 1 is painted with backColour and value 2 with frontColour. When only
                    // one half of the pair is set, the one-colour overload draws ▄ or ▀ in that
                    // colour. When both are set, the two-colour overload gives the drawn half
                    // frontColour and the rest backColour, choosing ▄ or ▀ so that the value-2
                    // half gets frontColour, or a full block when both values match.
                    switch (topPixel)
                    {
                        case 0:
                            switch (detailBuffer[dx, dy + 1])
                            {
                                case 0: break;
                                case 1: Graphics2D.DrawCharacter(backColour, '▄', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                                case 2: Graphics2D.DrawCharacter(frontColour, '▄', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                            }
                            break;
                        case 1:
                            switch (detailBuffer[dx, dy + 1])
                            {
                                case 0: Graphics2D.DrawCharacter(backColour, '▀', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                                case 1: Graphics2D.DrawCharacter(backColour, backColour, '█', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                                case 2: Graphics2D.DrawCharacter(frontColour, backColour, '▄', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                            }
                            break;
                        case 2:
                            switch (detailBuffer[dx, dy + 1])
                            {
                                case 0: Graphics2D.DrawCharacter(frontColour, '▀', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                                case 1: Graphics2D.DrawCharacter(frontColour, backColour, '▀', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                                case 2: Graphics2D.DrawCharacter(frontColour, frontColour, '█', x + dx - 48, (int)(y + (dy - 64) * 0.5f)); break;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Outline with points three degrees apart, 120 in all; see the overload below.
        /// </summary>
        public static void DrawCircle(short frontColour, int x, int y, int radius, char character)
        {
            DrawCircle(frontColour, x, y, radius, character, 3);
        }

        /// <summary>
        /// Places one character per step of increment degrees. It starts straight above the centre,
        /// where the row offset is -radius / 2, and turns towards positive columns, because the
        /// column offset is sin × radius and the row offset is -cos × radius / 2. The halved row
        /// offset gives an ellipse radius columns to each side but only radius / 2 rows up and
        /// down. increment must be positive, or the loop never reaches 360. Neighbouring angles
        /// that round to the same cell simply draw it again.
        /// </summary>
        public static void DrawCircle(short frontColour, int x, int y, int radius, char character, int increment)
        {
            for (int i = 0; i < 360; i += increment)
            {
                // 0.01745329... is π / 180, which turns degrees into radians; every trigonometric
                // call in this class uses the same factor.
                Graphics2D.DrawCharacter(frontColour, character, x + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * radius), y + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * radius * 0.5));
            }
        }

        /// <summary>
        /// Two-colour form of the outline, stepping three degrees when no increment is given.
        /// </summary>
        public static void DrawCircle(short frontColour, short backColour, int x, int y, int radius, char character)
        {
            DrawCircle(frontColour, backColour, x, y, radius, character, 3);
        }

        /// <summary>
        /// Same placement as the single-colour version, with both colours passed to each character.
        /// </summary>
        public static void DrawCircle(short frontColour, short backColour, int x, int y, int radius, char character, int increment)
        {
            for (int i = 0; i < 360; i += increment)
            {
                Graphics2D.DrawCharacter(frontColour, backColour, character, x + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * radius), y + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * radius * 0.5));
            }
        }

        /// <summary>
        /// Outline drawn through detailBuffer instead of as characters, so it gets half-block
        /// vertical resolution. Points every three degrees are set to 1 and painted in colour,
        /// since both colours passed are the same. The buffer's full y radius becomes radius / 2
        /// screen rows, which matches the shape of the character version.
        /// </summary>
        public static void DrawCircle(short colour, int x, int y, int radius)
        {
            // Clamping to 47 keeps 48 ± radius and 64 ± radius inside the 96 by 128 buffer, so a
            // larger request draws a 47-unit shape instead of failing.
            if (radius >= 48) { radius = 47; }
            ClearDetailBuffer();
            for (int i = 0; i < 360; i += 3)
            {
                detailBuffer[48 + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * radius), 64 + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * radius)] = 1;
            }
            DrawDetailBuffer(colour, colour, x, y);
        }

        /// <summary>
        /// Fills a disc by walking every whole degree and, for each one, radii from 1 to
        /// targetRadius + 0.5 in half steps, marking each cell hit with 1. The one-degree spacing
        /// and half steps leave no holes up to the rim. A targetRadius of 0 or less runs no radius
        /// step and draws nothing; a targetRadius of 1 still marks the cells reached from radii 1
        /// and 1.5.
        /// </summary>
        public static void DrawFilledCircle(short colour, int x, int y, int targetRadius)
        {
            if (targetRadius >= 48) { targetRadius = 47; }
            ClearDetailBuffer();
            for (int i = 0; i < 360; i++)
            {
                for (float r = 1; r <= targetRadius + 0.5f; r += 0.5f)
                {
                    detailBuffer[48 + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * r), 64 + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * r)] = 1;
                }
            }
            DrawDetailBuffer(colour, colour, x, y);
        }

        /// <summary>
        /// Same fill as DrawFilledCircle, but only for angles from fromAngle up to toAngle in
        /// three-degree steps. Angles are measured like the circles, from straight up towards
        /// positive columns, so 0 to 90 fills the upper-right quarter. If fromAngle is not below
        /// toAngle, nothing is marked and the cleared buffer draws nothing.
        /// </summary>
        public static void DrawPieSlice(short colour, int x, int y, int targetRadius, int fromAngle, int toAngle)
        {
            if (targetRadius >= 48) { targetRadius = 47; }
            ClearDetailBuffer();
            for (int i = fromAngle; i < toAngle; i += 3)
            {
                for (float r = 1; r <= targetRadius + 0.5f; r += 0.5f)
                {
                    detailBuffer[48 + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * r), 64 + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * r)] = 1;
                }
            }
            DrawDetailBuffer(colour, colour, x, y);
        }

        /// <summary>
        /// Draws the map's star field with a density that falls with the system's distance from the
        /// origin. gap is that distance divided by 3, at least 1, and only stars whose i + j is a
        /// multiple of gap are drawn. For example, a system at x = 30, z = 40 is 50 away, giving
        /// gap 16, so about one star in sixteen shows. Each star is then shifted by inSystem and
        /// the camera position and wrapped into the screen, so the field scrolls with the camera
        /// and is offset per system.
        /// </summary>
        public static void DrawSystemStars(System system)
        {
            int gap = 1;
            var distanceFromCentre = system.x * system.x + system.z * system.z;
            if (distanceFromCentre > 0)
            {
                gap = (int)(Math.Sqrt(distanceFromCentre) / 3d);
            }
            // Catches distances under 3, where the division truncates to 0 and an integer % 0
            // would throw.
            if (gap <= 0) { gap = 1; }
            for (short i = 0; i < ProgramState.screenWidth; i++)
            {
                for (short j = 0; j < ProgramState.screenHeight; j++)
                {
                    if (stars[i, j] > 0 && (i + j) % gap == 0)
                    {
                        var x = i + GameState.inSystem - GameState.systemCamPosX;
                        var y = j + GameState.inSystem - GameState.systemCamPosZ;
                        // These loops bring any offset, however far out, back into 0 .. size - 1
                        // by stepping one screen size at a time.
                        while (x < 0) { x += ProgramState.screenWidth; }
                        while (x >= ProgramState.screenWidth) { x -= ProgramState.screenWidth; }
                        while (y < 0) { y += ProgramState.screenHeight; }
                        while (y >= ProgramState.screenHeight) { y -= ProgramState.screenHeight; }
                        // The background is ProgramState.wipeColour, as set by
                        // SetSystemSpaceColour, so each star cell keeps the space colour behind
                        // its dot.
                        Graphics2D.DrawCharacter(stars[i, j] == 1 ? Colour.white : (stars[i, j] == 2 ? Colour.light_grey : Colour.dark_grey), ProgramState.wipeColour, '·', x, y);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the backdrop for a view from a body: always the star field, and then, when an
        /// entity is given, the rest of the system as seen from it. With perspective 0 the camera
        /// sits 10 units off the entity along z, on the negative side unless flipSide is set, and
        /// moves along x by a tenth of playerX; this step is skipped when drawBackgroundEntities is
        /// off. Any other perspective puts the camera on the entity itself and ignores that flag.
        /// </summary>
        public static void DrawBackground(System system, Entity entity, bool systemLit)
        {
            DrawBodyStars(system, entity);
            if (entity != null)
            {
                int playerX;
                switch (entity.type)
                {
                    case 2:// moon
                    case 3:// planet
                    case 12:// comet
                        // Here playerX is bodyCamPosX plus the rounded-up half of the editable
                        // width, since w - w / 2 rounds up under integer division: a width of 101
                        // adds 51 and a width of 100 adds 50.
                        playerX = entity.GetEditableWidth() + GameState.bodyCamPosX - entity.GetEditableWidth() / 2;
                        break;
                    default:
                        playerX = GameState.bodyCamPosX;
                        break;
                }
                if (GameState.perspective == 0)
                {
                    if (ProgramState.drawBackgroundEntities)
                    {
                        // Example: an entity at x = 200 with playerX 40 gives a camera x of 204.
                        DrawBackgroundEntities(system, (int)(entity.x + playerX * 0.1f), entity.z + (!GameState.flipSide ? -10 : 10), systemLit);
                    }
                }
                else
                {
                    DrawBackgroundEntities(system, entity.x, entity.z, systemLit);
                }
            }
        }

        /// <summary>
        /// Draws the star field behind a body view from GameState.stars, a field two screens wide,
        /// with the same distance-based thinning as DrawSystemStars. Vertical scroll comes from a
        /// quarter of bodyCamPosZ plus camera3dAngleX. Horizontal scroll combines bodyCamPosX with
        /// zOfs, an angle-driven offset, and flipSide shifts it by one screen width, which is half
        /// the field. Stars are drawn as '.' on the wipe colour, followed by the shooting star if
        /// it is on screen.
        /// </summary>
        public static void DrawBodyStars(System system, Entity entity)
        {
            int gap = 1;
            var distanceFromCentre = system.x * system.x + system.z * system.z;
            if (distanceFromCentre > 0)
            {
                gap = (int)(Math.Sqrt(distanceFromCentre) / 3d);
            }
            if (gap <= 0) { gap = 1; }
            int yOfs = GameState.bodyCamPosZ / 4;
            int zOfs;
            if (entity == null)
            {
                // Without an entity, zOfs depends only on camera3dAngleY. Each degree moves the
                // field by screenWidth / 60 columns, which is 2 at a width of 120, so a full turn
                // shifts it by six screen widths, three times round the two-screen field. The 360
                // term is a whole number of field widths and vanishes after wrapping.
                zOfs = (int)((360d - GameState.camera3dAngleY * 3d / 360d) * ProgramState.screenWidth * 2);
            }
            else
            {
                // With an entity, its scaled angle and smoothedShipAngle also count, each degree
                // of either moving the field by screenWidth / 180 columns. camera3dAngleY still
                // moves it by screenWidth / 60 per degree.
                zOfs = (int)((360d - (entity.GetScaledAngle() - GameState.camera3dAngleY * 3d - GameState.smoothedShipAngle) / 360d) * ProgramState.screenWidth * 2);
            }
            // i runs over two screen widths of GameState.stars, and the wrap below keeps x in 0 ..
            // 2 × screenWidth - 1. Positions of screenWidth and above are passed on to Graphics2D
            // like the rest.
            for (short i = 0; i < ProgramState.screenWidth * 2; i++)
            {
                for (short j = 0; j < ProgramState.screenHeight; j++)
                {
                    if (GameState.stars[i, j] > 0 && (i + j) % gap == 0)
                    {
                        var x = i + GameState.inSystem + GameState.bodyCamPosX - zOfs - (GameState.flipSide ? ProgramState.screenWidth : 0);
                        var y = j + GameState.inSystem - yOfs - (int)GameState.camera3dAngleX;
                        while (x < 0) { x += ProgramState.screenWidth * 2; }
                        while (x >= ProgramState.screenWidth * 2) { x -= ProgramState.screenWidth * 2; }
                        while (y < 0) { y += ProgramState.screenHeight; }
                        while (y >= ProgramState.screenHeight) { y -= ProgramState.screenHeight; }
                        Graphics2D.DrawCharacter(GameState.stars[i, j] == 1 ? Colour.white : (GameState.stars[i, j] == 2 ? Colour.light_grey : Colour.dark_grey), ProgramState.wipeColour, '.', x, y);
                    }
                }
            }
            // The shooting star is drawn only while its position lies inside the screen; this
            // method only reads that position and never moves it.
            if (GameState.shootingStarX >= 0 && GameState.shootingStarX < ProgramState.screenWidth && GameState.shootingStarY >= 0 && GameState.shootingStarY < ProgramState.screenHeight)
            {
                Graphics2D.DrawCharacter('\\', GameState.shootingStarX, GameState.shootingStarY);
            }
        }

        /// <summary>
        /// Draws every other entity of the system, and the system centre, in depth order as seen
        /// from (cameraX, cameraZ). The first pass draws the far side, the centre comes next, and
        /// the second pass draws the near side, so nearer bodies cover the centre and the centre
        /// covers farther ones; flipSide decides which sign of z counts as near. Near-side entities
        /// get scale 100 / distance, twice the far side's 50 / distance, and the centre uses the
        /// far factor. An entity whose projected column is not within midScreenX of the screen is
        /// skipped.
        /// </summary>
        private static void DrawBackgroundEntities(System system, int cameraX, int cameraZ, bool systemLit)
        {
            // Stores the view yaw in GameState.transientCameraAngleY before any drawing. GetDrawX
            // is given it here, and DrawMoon, DrawPlanet, DrawComet and DrawGasGiant read the
            // field back to pick a light side. Perspective 0 looks straight along z at 0 or 180
            // degrees; other perspectives derive the yaw from the camera and ship angles.
            GameState.transientCameraAngleY = GameState.perspective == 0 ? (!GameState.flipSide ? 0 : 180d) : (360d - (GameState.camera3dAngleY + 90d) - GameState.smoothedShipAngle);

            // index counts every slot, null ones included, so it always equals the entity's
            // position in system.entities. That position is what GameState.inEntity is compared
            // with, and it also seeds the rock, spore and ring variations.
            var index = 0;
            foreach (var entity in system.entities)
            {
                if (entity != null && index != GameState.inEntity)
                {
                    // Far pass: z of 0 or less when not flipped, z above 0 when flipped. The near
                    // pass below uses the opposite test, so each entity falls into exactly one
                    // pass.
                    if (!GameState.flipSide && entity.z <= 0 || GameState.flipSide && entity.z > 0)
                    {
                        // Straight-line distance in the x-z plane, which sets both the vertical
                        // placement and the scale below.
                        var distance = Math.Sqrt((cameraX - entity.x) * (cameraX - entity.x) + (cameraZ - entity.z) * (cameraZ - entity.z));
                        var drawEntityX = Graphics3D.GetDrawX(entity.x, entity.z, cameraX, cameraZ, GameState.transientCameraAngleY);
                        int drawEntityY;
                        if (GameState.perspective == 1)
                        {
                            drawEntityY = ProgramState.midScreenY;
                        }
                        else
                        {
                            // Perspective 0 places bodies relative to the camera height. With
                            // midScreenY 30 and bodyCamPosZ 20, a body 10 away goes to row 10 + 2
                            // = 12, and farther bodies approach row 10.
                            drawEntityY = (int)((ProgramState.midScreenY - GameState.bodyCamPosZ) + (GameState.bodyCamPosZ / distance));
                        }
                        // Example: a body 25 units away gets scale 2, which the drawers then cap
                        // or multiply by their own base sizes.
                        float scale = (float)(50 / distance);
                        if (drawEntityX > -ProgramState.midScreenX && drawEntityX < (ProgramState.screenWidth + ProgramState.midScreenX))
                        {
                            // Guttelus and drengelus are drawn at a fixed size and ignore scale;
                            // any type without a case is drawn as a single character.
                            switch (entity.type)
                            {
                                case 1:// rocks
                                    DrawRocks(entity, drawEntityX, drawEntityY, false, false, index, systemLit, false, scale);
                                    break;
                                case 7:// station
                                    DrawStation(entity, drawEntityX, drawEntityY, false, false, index, systemLit, false, scale);
                                    break;
                                case 2:// moon
                                    DrawMoon(entity, drawEntityX, drawEntityY, false, false, systemLit, false, scale);
                                    break;
                                case 3:// planet
                                    DrawPlanet(entity, drawEntityX, drawEntityY, false, false, systemLit, false, scale);
                                    break;
                                case 4:// gas giant
                                    DrawGasGiant(entity, drawEntityX, drawEntityY, false, false, systemLit, false, index, scale);
                                    break;
                                case 8:// guttelus
                                    DrawGuttelus(entity, drawEntityX, drawEntityY, false, false, systemLit);
                                    break;
                                case 9:// drengelus
                                    DrawDrengelus(entity, drawEntityX, drawEntityY, false, false);
                                    break;
                                case 12:// comet
                                    DrawComet(entity, drawEntityX, drawEntityY, false, false, systemLit, false, scale);
                                    break;
                                case 13:// spores
                                    DrawSpores(drawEntityX, drawEntityY, false, false, index, scale);
                                    break;
                                default:
                                    DrawEntityAsCharacter(entity, drawEntityX, drawEntityY, false, false);
                                    break;
                            }
                        }
                    }
                }
                index++;
            }

            // The system centre is the origin, so its distance and projection use (0, 0).
            var distanceCentre = Math.Sqrt(cameraX * cameraX + cameraZ * cameraZ);
            var drawCentreX = Graphics3D.GetDrawX(0, 0, cameraX, cameraZ, GameState.transientCameraAngleY);
            var drawCentreY = (int)((ProgramState.midScreenY - GameState.bodyCamPosZ) + (GameState.bodyCamPosZ / distanceCentre));
            // Perspective 1 pins the centre to the middle row, as it does the entities.
            if (GameState.perspective == 1) { drawCentreY = ProgramState.midScreenY; }
            float scaleCentre = (float)(50 / distanceCentre);
            // The centre is always drawn side-on, with fromAbove false, so binary centres line up
            // on one row.
            DrawCentre(system.type, drawCentreX, drawCentreY, false, scaleCentre);

            // Second pass: the same drawing as the first, but for the near side.
            index = 0;
            foreach (var entity in system.entities)
            {
                if (entity != null && index != GameState.inEntity)
                {
                    if (GameState.flipSide && entity.z <= 0 || !GameState.flipSide && entity.z > 0)
                    {
                        var distance = Math.Sqrt((cameraX - entity.x) * (cameraX - entity.x) + (cameraZ - entity.z) * (cameraZ - entity.z));
                        var drawEntityX = Graphics3D.GetDrawX(entity.x, entity.z, cameraX, cameraZ, GameState.transientCameraAngleY);
                        int drawEntityY;
                        if (GameState.perspective == 1)
                        {
                            drawEntityY = ProgramState.midScreenY;
                        }
                        else
                        {
                            drawEntityY = (int)((ProgramState.midScreenY - GameState.bodyCamPosZ) + (GameState.bodyCamPosZ / distance));
                        }
                        // Twice the far-side factor: at a distance of 50 a near body gets scale 2
                        // and a far one scale 1.
                        float scale = (float)(100 / distance);
                        if (drawEntityX > -ProgramState.midScreenX && drawEntityX < (ProgramState.screenWidth + ProgramState.midScreenX))
                        {
                            switch (entity.type)
                            {
                                case 1:// rocks
                                    DrawRocks(entity, drawEntityX, drawEntityY, false, false, index, systemLit, false, scale);
                                    break;
                                case 7:// station
                                    DrawStation(entity, drawEntityX, drawEntityY, false, false, index, systemLit, false, scale);
                                    break;
                                case 2:// moon
                                    DrawMoon(entity, drawEntityX, drawEntityY, false, false, systemLit, false, scale);
                                    break;
                                case 3:// planet
                                    DrawPlanet(entity, drawEntityX, drawEntityY, false, false, systemLit, false, scale);
                                    break;
                                case 4:// gas giant
                                    DrawGasGiant(entity, drawEntityX, drawEntityY, false, false, systemLit, false, index, scale);
                                    break;
                                case 8:// guttelus
                                    DrawGuttelus(entity, drawEntityX, drawEntityY, false, false, systemLit);
                                    break;
                                case 9:// drengelus
                                    DrawDrengelus(entity, drawEntityX, drawEntityY, false, false);
                                    break;
                                case 12:// comet
                                    DrawComet(entity, drawEntityX, drawEntityY, false, false, systemLit, false, scale);
                                    break;
                                case 13:// spores
                                    DrawSpores(drawEntityX, drawEntityY, false, false, index, scale);
                                    break;
                                default:
                                    DrawEntityAsCharacter(entity, drawEntityX, drawEntityY, false, false);
                                    break;
                            }
                        }
                    }
                }
                index++;
            }
        }

        /// <summary>
        /// Unknown types draw nothing. Neutron stars, pulsars and magnetars draw identically.
        /// </summary>
        public static void DrawCentre(byte type, int centrePosX, int centrePosY, bool fromAbove, float scale)
        {
            // Every size is a base radius times scale, so at scale 1 a black hole is a disc of
            // radius 19, a red dwarf 7 and a red giant 21. DrawSun and DrawFilledCircle cap radii
            // at 47, so close centres stop growing, while a small scale can truncate a radius to 0
            // or below, and then nothing is drawn.
            switch (type)
            {
                case (byte)Centre.black_hole:
                    // A black disc, which covers stars and bodies drawn before it.
                    DrawFilledCircle(Colour.black, centrePosX, centrePosY, (int)(20 * scale) - 1);
                    break;
                case (byte)Centre.white_hole:
                    DrawFilledCircle(Colour.white, centrePosX, centrePosY, (int)(20 * scale) - 1);
                    // Both swirls start at 360 - wormholeAngle, so they turn the opposite way to
                    // the worm hole as wormholeAngle grows. Their per-point steps differ, 0.2 and
                    // 0.1, and the '○' swirl is drawn over the '∙' one.
                    DrawSwirl(centrePosX, centrePosY, (int)(20 * scale), 2, 0.2f, 360f - GameState.wormholeAngle, '∙');
                    DrawSwirl(centrePosX, centrePosY, (int)(20 * scale), 2, 0.1f, 360f - GameState.wormholeAngle, '○');
                    break;
                case (byte)Centre.worm_hole:
                    // A worm hole has no disc, only the two swirls centred here.
                    DrawWormHole(centrePosX, centrePosY, (int)(20 * scale), 2, GameState.wormholeAngle);
                    break;
                case (byte)Centre.neutron_star:
                    DrawSun(Colour.white, Colour.teal, centrePosX, centrePosY, (int)(3 * scale));
                    break;
                case (byte)Centre.pulsar:
                    DrawSun(Colour.white, Colour.teal, centrePosX, centrePosY, (int)(3 * scale));
                    break;
                case (byte)Centre.magnetar:
                    DrawSun(Colour.white, Colour.teal, centrePosX, centrePosY, (int)(3 * scale));
                    break;
                case (byte)Centre.nebula:
                    // The radius is 600 × scale, far larger than any other centre, and DrawNebula
                    // wraps its points around the screen. The offset is 0.1 × (inSystem % 10),
                    // between 0 and 0.9 for non-negative inSystem, so it varies from system to
                    // system; DrawNebula replaces 0 with 0.1.
                    DrawNebula(centrePosX, centrePosY, (int)(150 * scale * 4), 2, 0.1f * (GameState.inSystem % 10));
                    break;
                case (byte)Centre.black_dwarf:
                    DrawSun(Colour.black, Colour.dark_grey, centrePosX, centrePosY, (int)(7 * scale));
                    break;
                case (byte)Centre.brown_dwarf:
                    DrawSun(Colour.dark_grey, Colour.red, centrePosX, centrePosY, (int)(7 * scale));
                    break;
                case (byte)Centre.red_dwarf:
                    DrawSun(Colour.gold, Colour.red, centrePosX, centrePosY, (int)(7 * scale));
                    break;
                case (byte)Centre.white_dwarf:
                    DrawSun(Colour.white, Colour.light_grey, centrePosX, centrePosY, (int)(7 * scale));
                    break;
                case (byte)Centre.yellow_main_sequence:
                    DrawSun(Colour.beige, Colour.gold, centrePosX, centrePosY, (int)(11 * scale));
                    break;
                case (byte)Centre.red_main_sequence:
                    DrawSun(Colour.pink, Colour.red, centrePosX, centrePosY, (int)(13 * scale));
                    break;
                case (byte)Centre.blue_main_sequence:
                    DrawSun(Colour.teal, Colour.blue, centrePosX, centrePosY, (int)(15 * scale));
                    break;
                case (byte)Centre.red_giant:
                    DrawSun(Colour.pink, Colour.red, centrePosX, centrePosY, (int)(21 * scale));
                    break;
                case (byte)Centre.blue_giant:
                    DrawSun(Colour.teal, Colour.blue, centrePosX, centrePosY, (int)(19 * scale));
                    break;
                case (byte)Centre.black_hole_binary:
                    // Each partner is passed with the base radius its single form uses (black hole
                    // 20, dwarfs 7, main sequence 11, 13 or 15), so DrawBinaryCentres spaces them
                    // by size.
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.black_hole, 20, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_black_dwarf:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.black_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_brown_dwarf:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.brown_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_red_dwarf:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.red_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_white_dwarf:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.white_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_yellow_main_sequence:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.yellow_main_sequence, 11, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_red_main_sequence:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_hole_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.black_hole, 20, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_binary:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.black_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_and_brown_dwarf:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.brown_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_and_red_dwarf:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.red_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_and_white_dwarf:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.white_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_and_yellow_main_sequence:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.yellow_main_sequence, 11, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_and_red_main_sequence:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.black_dwarf_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.black_dwarf, 7, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.brown_dwarf_binary:
                    DrawBinaryCentres((byte)Centre.brown_dwarf, 7, (byte)Centre.brown_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.brown_dwarf_and_red_dwarf:
                    DrawBinaryCentres((byte)Centre.brown_dwarf, 7, (byte)Centre.red_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.brown_dwarf_and_white_dwarf:
                    DrawBinaryCentres((byte)Centre.brown_dwarf, 7, (byte)Centre.white_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.brown_dwarf_and_yellow_main_sequence:
                    DrawBinaryCentres((byte)Centre.brown_dwarf, 7, (byte)Centre.yellow_main_sequence, 11, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.brown_dwarf_and_red_main_sequence:
                    DrawBinaryCentres((byte)Centre.brown_dwarf, 7, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.brown_dwarf_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.brown_dwarf, 7, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_dwarf_binary:
                    DrawBinaryCentres((byte)Centre.red_dwarf, 7, (byte)Centre.red_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_dwarf_and_white_dwarf:
                    DrawBinaryCentres((byte)Centre.red_dwarf, 7, (byte)Centre.white_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_dwarf_and_yellow_main_sequence:
                    DrawBinaryCentres((byte)Centre.red_dwarf, 7, (byte)Centre.yellow_main_sequence, 11, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_dwarf_and_red_main_sequence:
                    DrawBinaryCentres((byte)Centre.red_dwarf, 7, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_dwarf_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.red_dwarf, 7, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.white_dwarf_binary:
                    DrawBinaryCentres((byte)Centre.white_dwarf, 7, (byte)Centre.white_dwarf, 7, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.white_dwarf_and_yellow_main_sequence:
                    DrawBinaryCentres((byte)Centre.white_dwarf, 7, (byte)Centre.yellow_main_sequence, 11, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.white_dwarf_and_red_main_sequence:
                    DrawBinaryCentres((byte)Centre.white_dwarf, 7, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.white_dwarf_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.white_dwarf, 7, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.yellow_main_sequence_binary:
                    DrawBinaryCentres((byte)Centre.yellow_main_sequence, 11, (byte)Centre.yellow_main_sequence, 11, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.yellow_main_sequence_and_red_main_sequence:
                    DrawBinaryCentres((byte)Centre.yellow_main_sequence, 11, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.yellow_main_sequence_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.yellow_main_sequence, 11, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_main_sequence_binary:
                    DrawBinaryCentres((byte)Centre.red_main_sequence, 13, (byte)Centre.red_main_sequence, 13, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.red_main_sequence_and_blue_main_sequence:
                    DrawBinaryCentres((byte)Centre.red_main_sequence, 13, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
                case (byte)Centre.blue_main_sequence_binary:
                    DrawBinaryCentres((byte)Centre.blue_main_sequence, 15, (byte)Centre.blue_main_sequence, 15, centrePosX, centrePosY, fromAbove, scale);
                    break;
            }
        }

        /// <summary>
        /// Two swirls with the same start angle: a '░' one with per-point step 0.2, then a '▓' one
        /// with step 0.1 drawn over it.
        /// </summary>
        public static void DrawWormHole(int x, int y, int radius, int gapSize, float masterAngleOffset)
        {
            DrawSwirl(x, y, radius, gapSize, 0.2f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, gapSize, 0.1f, masterAngleOffset, '▓');
        }

        /// <summary>
        /// A filled disc in which every pixel takes value 1 or 2 at random on each call. It is
        /// therefore painted in a random mix of backColour and frontColour that changes every time
        /// it is drawn.
        /// </summary>
        public static void DrawSun(short frontColour, short backColour, int x, int y, int radius)
        {
            if (radius >= 48) { radius = 47; }
            ClearDetailBuffer();
            // Discs of radius 6 or less are sampled every two degrees and larger ones every
            // degree, because points on outer rings spread further apart. At radius 47 one degree
            // spans about 0.82 of a cell, so the rim stays solid.
            var gap = 2;
            if (radius > 6)
            {
                gap = 1;
            }
            for (int i = 0; i < 360; i += gap)
            {
                for (float r = 1; r <= radius + 0.5f; r += 0.5f)
                {
                    int x1 = (int)(Math.Sin(i * 0.01745329251994329576923690768489) * r);
                    int y1 = (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * r);
                    // random.Next(2) returns 0 or 1, giving 1 or 2. A cell hit more than once
                    // keeps the last value drawn.
                    detailBuffer[48 + x1, 64 + y1] = (byte)(1 + random.Next(2));
                }
            }
            DrawDetailBuffer(frontColour, backColour, x, y);
        }

        /// <summary>
        /// Draws rings of '≡' from radius 1 out to radius, every gapSize, each in the colour of its
        /// band. Rings get denser outward because the angle step is radius + 1 - i: with radius 30
        /// the innermost ring has 12 points (step 30) and ring 29 has 180 (step 2). That step is at
        /// least 1 while i ≤ radius, so each ring ends. masterAngle grows by masterAngleOffset
        /// after every point and each ring starts from its current value, which turns the rings
        /// into a spiral.
        /// </summary>
        public static void DrawNebula(int x, int y, int radius, int gapSize, float masterAngleOffset)
        {
            // Zero and negative offsets are replaced, so masterAngle always grows and the rings
            // never all start at the same angle.
            if (masterAngleOffset <= 0) { masterAngleOffset = 0.1f; }
            // Inner third uses blue, middle third red, outer third purple. Example: radius 30 puts
            // the band edges at 10 and 20.
            int band1 = radius / 3;
            int band2 = 2 * band1;
            var masterAngle = 0f;
            // gapSize must be positive or this loop never ends; DrawCentre passes 2.
            for (int i = 1; i <= radius; i += gapSize)
            {
                short front;
                var startAngle = (int)masterAngle;
                if (i < band1)
                {
                    front = Colour.blue;
                }
                else if (i < band2)
                {
                    front = Colour.red;
                }
                else
                {
                    front = Colour.purple;
                }
                for (int j = startAngle; j < 360 + startAngle; j += (radius + 1 - i))
                {
                    // As in DrawCircle, rows use half the radius, so the rings are twice as wide
                    // as they are tall.
                    int rx = (int)(Math.Sin(j * 0.01745329251994329576923690768489) * i);
                    int ry = (int)(-Math.Cos(j * 0.01745329251994329576923690768489) * i * 0.5);
                    int cx = x + rx;
                    int cy = y + ry;
                    // Unlike DrawSwirl, points are wrapped into the screen, so a nebula with a
                    // radius far larger than the screen tiles across it instead of running off the
                    // edges.
                    while (cx < 0) { cx += ProgramState.screenWidth; }
                    while (cx >= ProgramState.screenWidth) { cx -= ProgramState.screenWidth; }
                    while (cy < 0) { cy += ProgramState.screenHeight; }
                    while (cy >= ProgramState.screenHeight) { cy -= ProgramState.screenHeight; }
                    Graphics2D.DrawCharacter(front, '≡', cx, cy);
                    masterAngle += masterAngleOffset;
                }
            }
        }

        /// <summary>
        /// Places two centres on opposite sides of the given point, each at a distance proportional
        /// to its own base radius. The pair turns with cosmosClock, one degree per unit modulo 360.
        /// Seen from above they trace an ellipse twice as wide as it is tall; from the side they
        /// only slide left and right on the centre row. Example at scale 1 with radii 20 and 7: at
        /// angle 0 the first sits 40 columns right and the second 14 left; at 90 the side view puts
        /// both on the centre point.
        /// </summary>
        private static void DrawBinaryCentres(byte centreA, int radiusA, byte centreB, int radiusB, int centrePosX, int centrePosY, bool fromAbove, float scale)
        {
            var masterAngle = (int)(GameState.cosmosClock % 360);
            var cosValue = Math.Cos(masterAngle * 0.01745329251994329576923690768489);
            var sinValue = Math.Sin(masterAngle * 0.01745329251994329576923690768489);
            if (fromAbove)
            {
                // DrawCentre is called again with a single-body type, so each partner gets its own
                // look. B is drawn second and covers A wherever they overlap.
                DrawCentre(centreA, centrePosX + (int)(cosValue * radiusA * scale * 2), centrePosY + (int)(sinValue * radiusA * scale), fromAbove, scale);
                DrawCentre(centreB, centrePosX + (int)(cosValue * radiusB * -scale * 2), centrePosY + (int)(sinValue * radiusB * -scale), fromAbove, scale);
            }
            else
            {
                DrawCentre(centreA, centrePosX + (int)(cosValue * radiusA * scale * 2), centrePosY, fromAbove, scale);
                DrawCentre(centreB, centrePosX + (int)(cosValue * radiusB * -scale * 2), centrePosY, fromAbove, scale);
            }
        }

        /// <summary>
        /// Draws the planet skybox image behind a view, scrolled by the camera angles. skyX moves 3
        /// × screenWidth / 360 columns per degree of camera3dAngleY, and x is wrapped into 0 .. 4 ×
        /// screenWidth - 1. For example, at camera3dAngleY -90 skyX is 3 × screenWidth and x wraps
        /// from -2 × screenWidth to 2 × screenWidth. y falls by about two rows per unit of
        /// camera3dAngleX, once through skyY and once directly, and the image is placed 32 columns
        /// left of x.
        /// </summary>
        public static void DrawBackgroundPlanet()
        {
            var skyX = (int)(((360d + GameState.camera3dAngleY + 90d) / 360) * ProgramState.screenWidth * 3);
            var skyY = -(int)(ProgramState.halfMidScreenY + GameState.camera3dAngleX);
            var x = ProgramState.screenWidth - skyX;
            var y = (int)(ProgramState.midScreenY + skyY - GameState.camera3dAngleX);
            while (x < 0) { x += ProgramState.screenWidth * 4; }
            while (x >= ProgramState.screenWidth * 4) { x -= ProgramState.screenWidth * 4; }
            ImageDrawUtil.DrawImage(Resource.planetSkybox, x - 32, y);
        }

        /// <summary>
        /// Layers nine swirls with the same radius and start angle: seven of '░' with gap 5 and
        /// per-point steps between 0.2 and 0.9, then two of '▓' on top. The different steps make
        /// each layer wind at a different rate. The gap sets how many radial passes a layer makes,
        /// since DrawSwirl runs r from 1 to gap - 1: gap 25 gives 24 passes and gap 3 gives two.
        /// </summary>
        public static void DrawGalaxy(int x, int y, int radius, float masterAngleOffset)
        {
            DrawSwirl(x, y, radius, 5, 0.2f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 5, 0.3f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 5, 0.4f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 5, 0.5f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 5, 0.6f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 5, 0.8f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 5, 0.9f, masterAngleOffset, '░');
            DrawSwirl(x, y, radius, 25, 0.1f, masterAngleOffset, '▓');
            DrawSwirl(x, y, radius, 3, 0.7f, masterAngleOffset, '▓');
        }

        /// <summary>
        /// Draws a spiral of character around (x, y). For each r from 1 to targetGap - 1, radii i
        /// go from 1 to targetRadius in steps of r, and at each radius points go round from the
        /// current masterAngle in steps of targetRadius + r degrees. masterAngle is a value
        /// parameter that grows by angleOffset after every point, and both each ring's start and
        /// the end bound 360 + masterAngle follow it. A ring therefore gets about 360 /
        /// (targetRadius + r - angleOffset) points: about nine with targetRadius 40, r 1 and offset
        /// 0.2. A targetGap of 1 or less, or a targetRadius below 1, draws nothing.
        /// </summary>
        public static void DrawSwirl(int x, int y, int targetRadius, int targetGap, float angleOffset, float masterAngle, char character)
        {
            // Zero or negative steps become 0.1, so masterAngle always advances.
            if (angleOffset <= 0) { angleOffset = 0.1f; }
            int band1 = targetRadius / 3;
            int band2 = 2 * band1;
            for (int r = 1; r < targetGap; r++)
            {
                for (float i = 1; i <= targetRadius; i += r)
                {
                    short front;
                    for (float j = masterAngle; j < 360 + masterAngle; j += (targetRadius + r))
                    {
                        // Colours are fixed whatever character is passed: white inside, purple in
                        // the middle, blue outside. The band edges move outward by j % 25, so
                        // colour boundaries are ragged around each ring. Example: targetRadius 30
                        // gives edges at 10 and 20; at j = 360, aOfs is 10, so radii below 20 are
                        // white and below 30 purple.
                        var aOfs = j % 25;
                        float i2;
                        if (i < band1 + aOfs)
                        {
                            front = Colour.white;
                            i2 = i;
                        }
                        else if (i < band2 + aOfs)
                        {
                            front = Colour.purple;
                            i2 = i;
                        }
                        else
                        {
                            front = Colour.blue;
                            // Blue points are pushed outward by (j % 7) × 5, up to nearly 35,
                            // which scatters the outer band well beyond targetRadius.
                            i2 = i + (j % 7) * 5;
                        }
                        int rx = (int)(Math.Sin(j * 0.01745329251994329576923690768489) * i2);
                        int ry = (int)(-Math.Cos(j * 0.01745329251994329576923690768489) * (i2 * 0.5));
                        // Positions are passed on unwrapped, unlike in DrawNebula.
                        Graphics2D.DrawCharacter(front, character, x + rx, y + ry);
                        masterAngle += angleOffset;
                    }
                }
            }
        }

        /// <summary>
        /// Shades a disc in two colours from a light direction. A pixel at angle i (0 straight up,
        /// growing towards positive columns) gets value 1 when i lies within 90 degrees of
        /// angleFromLight and its radius r exceeds targetRadius - cos(angleFromLight - i) ×
        /// lightStrength; every other pixel gets 2. DrawDetailBuffer then paints value 1 with
        /// colour and value 2 with litColour. Example: with targetRadius 9 and lightStrength 4, the
        /// value-1 band at i = angleFromLight runs from r = 5.5 to 9.5 and narrows to the rim
        /// towards ±90 degrees. A lightStrength of 0 leaves only the outermost ring at 1.
        /// </summary>
        public static void DrawSphere(short litColour, short colour, int x, int y, int targetRadius, int angleFromLight, int lightStrength)
        {
            if (targetRadius >= 48) { targetRadius = 47; }
            ClearDetailBuffer();
            for (int i = 0; i < 360; i++)
            {
                for (float r = 1; r <= targetRadius + 0.5f; r += 0.5f)
                {
                    int x1 = (int)(Math.Sin(i * 0.01745329251994329576923690768489) * r);
                    int y1 = (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * r);
                    var angle = angleFromLight;
                    // Shifts the angle by 360 so the ±90 test works across 0/360. With 350 and i =
                    // 30 the angle becomes -10, and the range (-100, 80) contains 30, which (260,
                    // 440) would not. The copy is reset for every pixel.
                    if (i < 90 && angle + 90 > 360)
                    {
                        angle -= 360;
                    }
                    // The mirror case: with 10 and i = 330 the angle becomes 370, and the range
                    // (280, 460) contains 330.
                    if (i > 270 && angle - 90 < 0)
                    {
                        angle += 360;
                    }
                    double calculation = targetRadius - (Math.Sin(((angle - i) + 90) * 0.01745329251994329576923690768489) * lightStrength);
                    // Many (i, r) pairs round to the same cell; the pair written last decides its
                    // value.
                    detailBuffer[48 + x1, 64 + y1] = i > angle - 90 && i < angle + 90 && r > calculation ? (byte)1 : (byte)2;
                }
            }
            DrawDetailBuffer(litColour, colour, x, y);
        }

        /// <summary>
        /// Like DrawSphere without the radial test: every pixel within 90 degrees of angleFromLight
        /// gets 1, painted in colour, and the rest get 2, painted in litColour. The upper half is
        /// also copied to rows 1.5 times farther from the centre, so the top is stretched into an
        /// egg while the lower half stays round.
        /// </summary>
        public static void DrawEgg(short litColour, short colour, int x, int y, int targetRadius, int angleFromLight)
        {
            // Clamping to 43 keeps the stretched top, 64 - 1.5 × radius, inside detailBuffer.
            if (targetRadius >= 44) { targetRadius = 43; }
            ClearDetailBuffer();
            for (int i = 0; i < 360; i++)
            {
                for (float r = 1; r <= targetRadius + 0.5f; r += 0.5f)
                {
                    int x1 = (int)(Math.Sin(i * 0.01745329251994329576923690768489) * r);
                    int y1 = (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * r);
                    var angle = angleFromLight;
                    if (i < 90 && angle + 90 > 360)
                    {
                        angle -= 360;
                    }
                    if (i > 270 && angle - 90 < 0)
                    {
                        angle += 360;
                    }
                    detailBuffer[48 + x1, 64 + y1] = i > angle - 90 && i < angle + 90 ? (byte)1 : (byte)2;
                    if (y1 < 0)
                    {
                        // Scaling y1 by 1.5 leaves rows between successive copies, and writing the
                        // row below as well fills them. For example, y1 = -10 and -11 copy to rows
                        // 49 and 47, and the extra rows 50 and 48 close the gaps.
                        detailBuffer[48 + x1, (int)(64 + (y1 * 1.5))] = i > angle - 90 && i < angle + 90 ? (byte)1 : (byte)2;
                        detailBuffer[48 + x1, (int)(64 + (y1 * 1.5)) + 1] = i > angle - 90 && i < angle + 90 ? (byte)1 : (byte)2;
                    }
                }
            }
            DrawDetailBuffer(litColour, colour, x, y);
        }

        /// <summary>
        /// Paints a ring between radiusMin and radiusMax by changing only the background colour of
        /// screen cells, leaving their characters as they are. It writes Graphics2D.screen directly
        /// and checks bounds itself, rather than going through detailBuffer. Rows use half the
        /// radius, as in DrawCircle. Nothing happens unless both radii are positive.
        /// </summary>
        public static void DrawAtmosphere(short colour, int x, int y, int radiusMin, int radiusMax)
        {
            if (radiusMin > 0 && radiusMax > 0)
            {
                for (int i = 0; i < 360; i++)
                {
                    for (float r = radiusMin; r <= radiusMax + 0.5f; r += 0.5f)
                    {
                        var drawX = x + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * r);
                        var drawY = y + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * r * 0.5);
                        if (drawX >= 0 && drawX < ProgramState.screenWidth && drawY >= 0 && drawY < ProgramState.screenHeight)
                        {
                            Graphics2D.screen[drawX, drawY].BackColour = colour;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills an ellipse of '░' ring by ring, every three degrees, in secondaryColour for radii
        /// below half of targetRadius and primaryColour beyond. Each ring starts angleOffset
        /// degrees earlier than the one inside it, truncated to whole degrees, so the sample points
        /// shift from ring to ring and the fill looks banded. masterAngleOffset turns the whole
        /// pattern. The centre cell is drawn last, in secondaryColour.
        /// </summary>
        public static void DrawGasGiantBackground(short primaryColour, short secondaryColour, int x, int y, int targetRadius, float angleOffset, int masterAngleOffset)
        {
            var angle = 360f;
            int band = targetRadius / 2;
            for (int r = 1; r <= targetRadius; r++)
            {
                for (int i = (int)angle; i < 360 + angle; i += 3)
                {
                    int rx = (int)(Math.Sin((masterAngleOffset + i) * 0.01745329251994329576923690768489) * r);
                    int ry = (int)(-Math.Cos((masterAngleOffset + i) * 0.01745329251994329576923690768489) * r * 0.5);
                    Graphics2D.DrawCharacter(r < band ? secondaryColour : primaryColour, '░', x + rx, y + ry);
                }
                angle -= angleOffset;
            }
            Graphics2D.DrawCharacter(secondaryColour, '░', x, y);
        }

        /// <summary>
        /// Draws an entity as one white character from Constant.ENTITY_CHARACTERS, looked up by
        /// entity.type. The result of TryGetValue is not checked, so a type with no entry still
        /// draws, using whatever character the lookup leaves in its out value. When the UI is shown
        /// and ProgramState.flash is on, flash adds four blue arrows pointing in from the sides and
        /// target adds four mint arrows at the corners, so both blink in step.
        /// </summary>
        public static void DrawEntityAsCharacter(Entity entity, int x, int y, bool flash, bool target)
        {
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.blue, '►', x - 1, y);
                Graphics2D.DrawCharacter(Colour.blue, '◄', x + 1, y);
                Graphics2D.DrawCharacter(Colour.blue, '▼', x, y - 1);
                Graphics2D.DrawCharacter(Colour.blue, '▲', x, y + 1);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + 1, y + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - 1, y - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - 1, y + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + 1, y - 1);
            }
            char character;
            Constant.ENTITY_CHARACTERS.TryGetValue(entity.type, out character);
            Graphics2D.DrawCharacter(Colour.white, character, x, y);
        }

        /// <summary>
        /// Draws a rock field. scale is capped at 2, so the square of noOfChars = 3 × scale cells
        /// is at most 6 by 6. Only cells with an odd column and even row are used, so at scale 1
        /// the 3 by 3 square holds two rocks, at (1, 0) and (1, 2). Characters and colours come
        /// from the constant tables by index + 3 dx + 9 dy, so a given field looks the same on
        /// every call. Views from above and simple mode use this pattern; otherwise
        /// DrawScaledFlatEntity draws the entity's tiles at a tenth of scale.
        /// </summary>
        public static void DrawRocks(Entity entity, int x, int y, bool flash, bool target, int index, bool systemLit, bool drawFromAbove, float scale)
        {
            if (scale > 2) { scale = 2; }

            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.blue, '►', x - 2, y);
                Graphics2D.DrawCharacter(Colour.blue, '◄', x + 2, y);
                Graphics2D.DrawCharacter(Colour.blue, '▼', x, y - 2);
                Graphics2D.DrawCharacter(Colour.blue, '▲', x, y + 2);
            }
            int noOfChars = (int)(3 * scale);
            int noOfChars_2 = noOfChars / 2;
            // The target corners sit one cell outside the square, whose half size is noOfChars_2.
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + noOfChars_2 + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - noOfChars_2 - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - noOfChars_2 - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + noOfChars_2 + 1, y - noOfChars_2 - 1);
            }
            if (drawFromAbove)
            {
                for (int dx = 0; dx < noOfChars; dx++)
                {
                    for (int dy = 0; dy < noOfChars; dy++)
                    {
                        if (dx % 2 != 0 && dy % 2 != 1)
                        {
                            Graphics2D.DrawCharacter(GetRandomRockColour(index + dx * 3 + dy * 9), GetRandomRockCharacter(index + dx * 3 + dy * 9), x + dx - noOfChars_2, y + dy - noOfChars_2);
                        }
                    }
                }
                return;
            }
            if (ProgramState.simple3dEntities)
            {
                for (int dx = 0; dx < noOfChars; dx++)
                {
                    for (int dy = 0; dy < noOfChars; dy++)
                    {
                        if (dx % 2 != 0 && dy % 2 != 1)
                        {
                            Graphics2D.DrawCharacter(GetRandomRockColour(index + dx * 3 + dy * 9), GetRandomRockCharacter(index + dx * 3 + dy * 9), x + dx - noOfChars_2, y + dy - noOfChars_2);
                        }
                    }
                }
                return;
            }
            var scale2 = scale * 0.1f;
            // GetEditableWidth() / 2 is an integer division done before scaling. A width of 64 at
            // scale 2, where scale2 is 0.2, moves the origin left by 6.4 columns before
            // truncation.
            DrawScaledFlatEntity(entity, (int)(x - entity.GetEditableWidth() / 2 * scale2), (int)(y - entity.GetEditableDepth() / 2 * scale2), systemLit, scale2);
        }

        /// <summary>
        /// Uses the same capped scale and markers as DrawRocks. In simple mode or from above it
        /// draws the station as its single entity character; otherwise DrawScaledFlatEntity draws
        /// its tiles at a tenth of scale.
        /// </summary>
        public static void DrawStation(Entity entity, int x, int y, bool flash, bool target, int index, bool systemLit, bool drawFromAbove, float scale)
        {
            if (scale > 2) { scale = 2; }

            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.blue, '►', x - 2, y);
                Graphics2D.DrawCharacter(Colour.blue, '◄', x + 2, y);
                Graphics2D.DrawCharacter(Colour.blue, '▼', x, y - 2);
                Graphics2D.DrawCharacter(Colour.blue, '▲', x, y + 2);
            }
            int noOfChars = (int)(3 * scale);
            int noOfChars_2 = noOfChars / 2;
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + noOfChars_2 + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - noOfChars_2 - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - noOfChars_2 - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + noOfChars_2 + 1, y - noOfChars_2 - 1);
            }
            if (ProgramState.simple3dEntities)
            {
                DrawEntityAsCharacter(entity, x, y, false, false);
                return;
            }
            if (drawFromAbove)
            {
                DrawEntityAsCharacter(entity, x, y, false, false);
                return;
            }
            var scale2 = scale * 0.1f;
            DrawScaledFlatEntity(entity, (int)(x - entity.GetEditableWidth() / 2 * scale2), (int)(y - entity.GetEditableDepth() / 2 * scale2), systemLit, scale2);
        }

        /// <summary>
        /// Draws a moon as a disc of radius 7 × scale in a colour from GetGeneralSoilColour, with a
        /// one-cell atmosphere rim drawn first beneath it when it has one. From above it is a
        /// sphere lit from the entity's scaled angle when systemLit, and flat discs otherwise. In
        /// simple side view it is a sphere lit from one of two sides; otherwise
        /// DrawScaledRoundEntity renders its tiles. The flash marker is a blue disc two cells
        /// larger, drawn first so the moon covers all but its edge.
        /// </summary>
        public static void DrawMoon(Entity entity, int x, int y, bool flash, bool target, bool systemLit, bool drawFromAbove, float scale)
        {
            // Example: at scale 2 the radius is 14, and the target arrows sit 15 columns and 8
            // rows from the centre.
            int targetRadius = (int)(7 * scale);
            int noOfChars_2 = targetRadius / 2;
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                DrawFilledCircle(Colour.blue, x, y, targetRadius + 2);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y - noOfChars_2 - 1);
            }
            var soilColour = GetGeneralSoilColour(entity.subType);
            if (drawFromAbove)
            {
                if (systemLit)
                {
                    if (entity.HasAtmosphere())
                    {
                        // Light strength is entity.distance / 10 under integer division, so a
                        // distance of 95 gives 9. Farther bodies get a wider band of value-1
                        // pixels.
                        DrawSphere(Colour.cyan, Colour.blue, x, y, targetRadius + 1, entity.GetScaledAngle(), entity.distance / 10);
                    }
                    DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, entity.GetScaledAngle(), entity.distance / 10);
                    return;
                }
                if (entity.HasAtmosphere())
                {
                    DrawFilledCircle(Colour.blue, x, y, targetRadius + 1);
                }
                DrawFilledCircle(soilColour, x, y, targetRadius);
                return;
            }
            if (ProgramState.simple3dEntities)
            {
                // The side view distinguishes only two light directions: a relative angle above
                // 180 lights from 270, the negative-column side, and anything else from 90. It
                // relies on transientCameraAngleY as last set by DrawBackgroundEntities.
                var relativeAngle = MathsUtil.WrapValue(entity.GetScaledAngle() - GameState.transientCameraAngleY);
                if (entity.HasAtmosphere())
                {
                    DrawSphere(Colour.cyan, Colour.blue, x, y, targetRadius + 1, relativeAngle > 180d ? 270 : 90, entity.distance / 10);
                }
                DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, relativeAngle > 180d ? 270 : 90, entity.distance / 10);
                return;
            }
            var scale2 = scale * 0.05f;
            // scale2 is half the factor DrawRocks uses, and the origin moves left by the full
            // editable width × scale2, which is half the width × scale / 10.
            DrawScaledRoundEntity(entity, (int)(x - entity.GetEditableWidth() * scale2), (int)(y - entity.GetEditableDepth() * scale2), systemLit, scale2);
        }

        /// <summary>
        /// Works like DrawMoon with a larger base radius of 9 and its own subType colour table. The
        /// one difference is that subType 4 is drawn with DrawEgg instead of a sphere or disc.
        /// </summary>
        public static void DrawPlanet(Entity entity, int x, int y, bool flash, bool target, bool systemLit, bool drawFromAbove, float scale)
        {
            int targetRadius = (int)(9 * scale);
            int noOfChars_2 = targetRadius / 2;
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                DrawFilledCircle(Colour.blue, x, y, targetRadius + 2);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y - noOfChars_2 - 1);
            }
            // These disc colours match GetPlanetSoilColour for subTypes 1 to 4 but not for 5 to 8
            // and 10 to 13, which are blue and teal here; the tile render in DrawScaledRoundEntity
            // uses GetPlanetSoilColour. subTypes 0, 9 and anything above 13 fall to red.
            short soilColour;
            switch (entity.subType)
            {
                case 1:
                    soilColour = Colour.gold;
                    break;
                case 2:
                    soilColour = Colour.purple;
                    break;
                case 3:
                    soilColour = Colour.dark_grey;
                    break;
                case 4:
                    soilColour = Colour.beige;
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                    soilColour = Colour.blue;
                    break;
                case 10:
                case 11:
                case 12:
                case 13:
                    soilColour = Colour.teal;
                    break;
                default:
                    soilColour = Colour.red;
                    break;
            }
            if (drawFromAbove)
            {
                if (systemLit)
                {
                    if (entity.HasAtmosphere())
                    {
                        DrawSphere(Colour.cyan, Colour.blue, x, y, targetRadius + 1, entity.GetScaledAngle(), entity.distance / 10);
                    }
                    // Beige (subType 4) draws as an egg. Its lit form passes light grey as the
                    // first colour and takes no light strength.
                    if (soilColour == Colour.beige)
                    {
                        DrawEgg(Colour.light_grey, soilColour, x, y, targetRadius, entity.GetScaledAngle());
                        return;
                    }
                    DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, entity.GetScaledAngle(), entity.distance / 10);
                    return;
                }
                if (entity.HasAtmosphere())
                {
                    DrawFilledCircle(Colour.blue, x, y, targetRadius + 1);
                }
                // Beige comes only from subType 4, so these tests pick out that subtype. When
                // unlit, the egg is a single colour because both colour arguments are soilColour.
                if (soilColour == Colour.beige)
                {
                    DrawEgg(soilColour, soilColour, x, y, targetRadius, entity.GetScaledAngle());
                    return;
                }
                DrawFilledCircle(soilColour, x, y, targetRadius);
                return;
            }
            if (ProgramState.simple3dEntities)
            {
                var relativeAngle = MathsUtil.WrapValue(entity.GetScaledAngle() - GameState.transientCameraAngleY);
                if (entity.HasAtmosphere())
                {
                    DrawSphere(Colour.cyan, Colour.blue, x, y, targetRadius + 1, relativeAngle > 180d ? 270 : 90, entity.distance / 10);
                }
                if (soilColour == Colour.beige)
                {
                    DrawEgg(Colour.light_grey, soilColour, x, y, targetRadius, relativeAngle > 180d ? 270 : 90);
                    return;
                }
                DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, relativeAngle > 180d ? 270 : 90, entity.distance / 10);
                return;
            }
            var scale2 = scale * 0.05f;
            DrawScaledRoundEntity(entity, (int)(x - entity.GetEditableWidth() * scale2), (int)(y - entity.GetEditableDepth() * scale2), systemLit, scale2);
        }

        /// <summary>
        /// Draws a body of radius 11 × scale with a white '≡' ring of radius 19 × scale laid over
        /// it. When systemLit the body is a DrawSphere, lit from the scaled angle from above or
        /// from one side in side view; otherwise it is a flat disc. There is no tile render, and
        /// simple3dEntities plays no part. (inSystem + index) % 10 picks the ring's look per body:
        /// for one value in ten it is a flat line from above and an ellipse from the side, and for
        /// the rest the reverse.
        /// </summary>
        public static void DrawGasGiant(Entity entity, int x, int y, bool flash, bool target, bool systemLit, bool drawFromAbove, int index, float scale)
        {
            int targetRadius = (int)(11 * scale);
            int ringRadius = (int)(19 * scale);
            int noOfChars_2 = targetRadius / 2;
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                DrawFilledCircle(Colour.blue, x, y, targetRadius + 2);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y - noOfChars_2 - 1);
            }
            var soilColour = GetGasGiantColour(entity.subType);
            if (systemLit)
            {
                if (drawFromAbove)
                {
                    DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, entity.GetScaledAngle(), entity.distance / 10);
                }
                else
                {
                    var relativeAngle = MathsUtil.WrapValue(entity.GetScaledAngle() - GameState.transientCameraAngleY);
                    DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, relativeAngle > 180d ? 270 : 90, entity.distance / 10);
                }
            }
            else
            {
                DrawFilledCircle(soilColour, x, y, targetRadius);
            }
            if (drawFromAbove)
            {
                if ((GameState.inSystem + index) % 10 == 0)
                {
                    Graphics2D.DrawHorizontalLine('≡', Colour.white, x - ringRadius, y, x + ringRadius);
                }
                else
                {
                    // DrawCircle's ellipse here spans ringRadius columns to each side and
                    // ringRadius / 2 rows up and down, with points every three degrees.
                    DrawCircle(Colour.white, x, y, ringRadius, '≡');
                }
            }
            else
            {
                if ((GameState.inSystem + index) % 10 == 0)
                {
                    DrawCircle(Colour.white, x, y, ringRadius, '≡');
                }
                else
                {
                    Graphics2D.DrawHorizontalLine('≡', Colour.white, x - ringRadius, y, x + ringRadius);
                }
            }
        }

        /// <summary>
        /// Draws a segmented body at a fixed size: a radius-3 head at (x, y) and radius-2 segments
        /// every three columns to the right, two more when varA is set. Each segment's row is y +
        /// sin(wormAngle + phase) rounded, with phases 30 degrees apart, so the segments bob by a
        /// row in a travelling wave. Shaded spheres are used when systemLit and plain red discs
        /// otherwise. varC above 0, and then above 2, adds one and then a second grey '◄' to the
        /// left of the head.
        /// </summary>
        public static void DrawGuttelus(Entity entity, int x, int y, bool flash, bool target, bool systemLit)
        {
            int lightStrength = entity.distance / 10;
            var angle = entity.GetScaledAngle();
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.blue, '►', x - 5, y);
                Graphics2D.DrawCharacter(Colour.blue, '◄', x + 16, y);
                Graphics2D.DrawCharacter(Colour.blue, '▼', x, y - 3);
                Graphics2D.DrawCharacter(Colour.blue, '▲', x, y + 3);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + 5, y + 3);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - 5, y - 3);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - 5, y + 3);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + 5, y - 3);
            }
            if (systemLit)
            {
                DrawSphere(Colour.pink, Colour.red, x, y, 3, angle, entity.distance / 10);
                // Adding 0.5 before truncating rounds the row. With y = 10, sin below -0.5 gives
                // row 9, from -0.5 up to 0.5 gives row 10, and 0.5 or more gives row 11.
                DrawSphere(Colour.pink, Colour.red, x + 3, (int)(y + Math.Sin((GameState.wormAngle + 30) * 0.01745329251994329576923690768489) + 0.5), 2, angle, lightStrength);
                DrawSphere(Colour.pink, Colour.red, x + 6, (int)(y + Math.Sin((GameState.wormAngle + 60) * 0.01745329251994329576923690768489) + 0.5), 2, angle, lightStrength);
            }
            else
            {
                DrawFilledCircle(Colour.red, x, y, 3);
                DrawFilledCircle(Colour.red, x + 3, (int)(y + Math.Sin((GameState.wormAngle + 30) * 0.01745329251994329576923690768489) + 0.5), 2);
                DrawFilledCircle(Colour.red, x + 6, (int)(y + Math.Sin((GameState.wormAngle + 60) * 0.01745329251994329576923690768489) + 0.5), 2);
            }
            if (entity.varA)
            {
                if (systemLit)
                {
                    DrawSphere(Colour.pink, Colour.red, x + 9, (int)(y + Math.Sin((GameState.wormAngle + 90) * 0.01745329251994329576923690768489) + 0.5), 2, angle, lightStrength);
                    DrawSphere(Colour.pink, Colour.red, x + 12, (int)(y + Math.Sin((GameState.wormAngle + 120) * 0.01745329251994329576923690768489) + 0.5), 2, angle, lightStrength);
                }
                else
                {
                    DrawFilledCircle(Colour.red, x + 9, (int)(y + Math.Sin((GameState.wormAngle + 90) * 0.01745329251994329576923690768489) + 0.5), 2);
                    DrawFilledCircle(Colour.red, x + 12, (int)(y + Math.Sin((GameState.wormAngle + 120) * 0.01745329251994329576923690768489) + 0.5), 2);
                }
            }
            if (entity.varC > 0)
            {
                Graphics2D.DrawCharacter(Colour.light_grey, ProgramState.wipeColour, '◄', x - 3, y - 1);
            }
            if (entity.varC > 2)
            {
                Graphics2D.DrawCharacter(Colour.light_grey, ProgramState.wipeColour, '◄', x - 3, y);
            }
        }

        /// <summary>
        /// Draws a fixed-size body of five spheres, alternating purple and cyan with dark grey as
        /// the other colour. They bob on sin(wormholeAngle + phase) with phases 10 degrees apart,
        /// the first staying on row y. It takes no systemLit, so it is always shaded. A '☼' is
        /// drawn in the second sphere's column, on the row given by the third sphere's phase.
        /// </summary>
        public static void DrawDrengelus(Entity entity, int x, int y, bool flash, bool target)
        {
            int lightStrength = entity.distance / 10;
            var angle = entity.GetScaledAngle();
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.blue, '►', x - 5, y);
                Graphics2D.DrawCharacter(Colour.blue, '◄', x + 16, y);
                Graphics2D.DrawCharacter(Colour.blue, '▼', x, y - 3);
                Graphics2D.DrawCharacter(Colour.blue, '▲', x, y + 3);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + 5, y + 3);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - 5, y - 3);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - 5, y + 3);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + 5, y - 3);
            }
            DrawSphere(Colour.dark_grey, Colour.purple, x, y, 2, angle, lightStrength);
            DrawSphere(Colour.dark_grey, Colour.cyan, x + 3, (int)(y + Math.Sin((GameState.wormholeAngle + 10) * 0.01745329251994329576923690768489) + 0.5), 3, angle, lightStrength);
            DrawSphere(Colour.dark_grey, Colour.purple, x + 6, (int)(y + Math.Sin((GameState.wormholeAngle + 20) * 0.01745329251994329576923690768489) + 0.5), 3, angle, lightStrength);
            // Blinks between turquoise and cyan with ProgramState.flash.
            Graphics2D.DrawCharacter(ProgramState.flash ? Colour.turquoise : Colour.cyan, '☼', x + 3, (int)(y + Math.Sin((GameState.wormholeAngle + 20) * 0.01745329251994329576923690768489) + 0.5));
            DrawSphere(Colour.dark_grey, Colour.cyan, x + 9, (int)(y + Math.Sin((GameState.wormholeAngle + 30) * 0.01745329251994329576923690768489) + 0.5), 2, angle, lightStrength);
            DrawSphere(Colour.dark_grey, Colour.purple, x + 12, (int)(y + Math.Sin((GameState.wormholeAngle + 40) * 0.01745329251994329576923690768489) + 0.5), 2, angle, lightStrength);
        }

        /// <summary>
        /// Works like DrawMoon, with base radius 3 and a local lightStrength of entity.distance /
        /// 10. Its tile render uses DrawScaledRoundEntity at a tenth of scale, with the origin
        /// moved a fixed 3 × scale2 up and left rather than by the entity's size.
        /// </summary>
        public static void DrawComet(Entity entity, int x, int y, bool flash, bool target, bool systemLit, bool drawFromAbove, float scale)
        {
            int targetRadius = (int)(3 * scale);
            int noOfChars_2 = targetRadius / 2;
            int lightStrength = entity.distance / 10;
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                DrawFilledCircle(Colour.blue, x, y, targetRadius + 2);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - targetRadius - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + targetRadius + 1, y - noOfChars_2 - 1);
            }
            var soilColour = GetGeneralSoilColour(entity.subType);
            if (drawFromAbove)
            {
                if (systemLit)
                {
                    if (entity.HasAtmosphere())
                    {
                        DrawSphere(Colour.cyan, Colour.blue, x, y, targetRadius + 1, entity.GetScaledAngle(), lightStrength);
                    }
                    DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, entity.GetScaledAngle(), lightStrength);
                    return;
                }
                if (entity.HasAtmosphere())
                {
                    DrawFilledCircle(Colour.blue, x, y, targetRadius + 1);
                }
                DrawFilledCircle(soilColour, x, y, targetRadius);
                return;
            }
            if (ProgramState.simple3dEntities)
            {
                var relativeAngle = MathsUtil.WrapValue(entity.GetScaledAngle() - GameState.transientCameraAngleY);
                if (entity.HasAtmosphere())
                {
                    DrawSphere(Colour.cyan, Colour.blue, x, y, targetRadius + 1, relativeAngle > 180d ? 270 : 90, lightStrength);
                }
                DrawSphere(Colour.Brighten(soilColour), soilColour, x, y, targetRadius, relativeAngle > 180d ? 270 : 90, lightStrength);
                return;
            }
            var scale2 = scale * 0.1f;
            DrawScaledRoundEntity(entity, (int)(x - 3 * scale2), (int)(y - 3 * scale2), systemLit, scale2);
        }

        /// <summary>
        /// Draws a cloud of magenta characters: a '░' centre and 72 spokes, one every five degrees,
        /// each with noOfChars - 1 characters at distances 1 upward, with rows halved as in
        /// DrawCircle. scale is capped at 2, so noOfChars is at most 8; below 0.5 it is 1 or 0 and
        /// only the centre is drawn. Characters come from RANDOM_SPORE_CHARACTERS by index + angle
        /// + 2 × distance, so the pattern is fixed for each entity index. Markers are drawn after
        /// the cloud, so they sit on top.
        /// </summary>
        public static void DrawSpores(int x, int y, bool flash, bool target, int index, float scale)
        {
            if (scale > 2) { scale = 2; }
            int noOfChars = (int)(4 * scale);
            int noOfChars_2 = noOfChars / 2;
            Graphics2D.DrawCharacter(Colour.magenta, '░', x, y);
            for (int i = 0; i < 360; i += 5)
            {
                for (int j = 1; j < noOfChars; j++)
                {
                    Graphics2D.DrawCharacter(Colour.magenta, GetRandomSporeCharacter(index + i + (j * 2)), x + (int)(Math.Sin(i * 0.01745329251994329576923690768489) * j), y + (int)(-Math.Cos(i * 0.01745329251994329576923690768489) * j * 0.5));
                }
            }
            if (ProgramState.showUi && flash && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.blue, '►', x - noOfChars, y);
                Graphics2D.DrawCharacter(Colour.blue, '◄', x + noOfChars, y);
                Graphics2D.DrawCharacter(Colour.blue, '▼', x, y - noOfChars_2);
                Graphics2D.DrawCharacter(Colour.blue, '▲', x, y + noOfChars_2);
            }
            if (ProgramState.showUi && target && ProgramState.flash)
            {
                Graphics2D.DrawCharacter(Colour.mint, '►', x + noOfChars + 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - noOfChars - 1, y - noOfChars_2 - 1);
                Graphics2D.DrawCharacter(Colour.mint, '◄', x - noOfChars - 1, y + noOfChars_2 + 1);
                Graphics2D.DrawCharacter(Colour.mint, '►', x + noOfChars + 1, y - noOfChars_2 - 1);
            }
        }

        public static short GetRandomRockColour(int index)
        {
            // Cycles through RANDOM_ROCK_COLOURS by index, so equal indices always give the same
            // colour. index must not be negative, because C#'s % keeps the sign of the dividend
            // and would produce a negative array index.
            return Constant.RANDOM_ROCK_COLOURS[index % Constant.RANDOM_ROCK_COLOURS.Length];
        }

        public static char GetRandomRockCharacter(int index)
        {
            // Same cycling and the same non-negative index rule, over RANDOM_ROCK_CHARACTERS.
            return Constant.RANDOM_ROCK_CHARACTERS[index % Constant.RANDOM_ROCK_CHARACTERS.Length];
        }

        public static char GetRandomSporeCharacter(int index)
        {
            // Same cycling and the same non-negative index rule, over RANDOM_SPORE_CHARACTERS.
            return Constant.RANDOM_SPORE_CHARACTERS[index % Constant.RANDOM_SPORE_CHARACTERS.Length];
        }

        /// <summary>
        /// Colours planet tiles in DrawScaledRoundEntity. subTypes 1 to 4 give gold, purple, dark
        /// grey and beige; 5 to 8 and 10 to 13 each run red, gold, purple, dark grey; 0, 9 and
        /// anything above 13 give red.
        /// </summary>
        public static short GetPlanetSoilColour(byte subType)
        {
            switch (subType)
            {
                case 1: return Colour.gold;
                case 2: return Colour.purple;
                case 3: return Colour.dark_grey;
                case 4: return Colour.beige;
                case 5: return Colour.red;
                case 6: return Colour.gold;
                case 7: return Colour.purple;
                case 8: return Colour.dark_grey;
                case 10: return Colour.red;
                case 11: return Colour.gold;
                case 12: return Colour.purple;
                case 13: return Colour.dark_grey;
                default: return Colour.red;
            }
        }

        /// <summary>
        /// Used for moons, comets, rocks, stations and any non-planet tile render: 1 is gold, 2
        /// purple, 3 red, and any other value dark grey.
        /// </summary>
        public static short GetGeneralSoilColour(byte subType)
        {
            switch (subType)
            {
                case 1: return Colour.gold;
                case 2: return Colour.purple;
                case 3: return Colour.red;
                default: return Colour.dark_grey;
            }
        }

        /// <summary>
        /// Any subType other than 1 to 4 draws green.
        /// </summary>
        public static short GetGasGiantColour(byte subType)
        {
            switch (subType)
            {
                case 1: return Colour.gold;
                case 2: return Colour.blue;
                case 3: return Colour.purple;
                case 4: return Colour.red;
                default: return Colour.green;
            }
        }

        /// <summary>
        /// Draws an ellipse of '■' with separate horizontal and vertical radii, one point every two
        /// degrees, 180 in all. Here angle 0 lies on the positive-column side, with cos for columns
        /// and sin for rows, unlike DrawCircle's start at the top; a full ellipse looks the same
        /// either way. Nothing here halves the vertical radius.
        /// </summary>
        public static void DrawOrbit(short colour, int centreX, int centreY, float radiusX, float radiusZ)
        {
            for (int i = 0; i < 360; i += 2)
            {
                Graphics2D.DrawCharacter(colour, '■', (int)(centreX + Math.Cos(i * 0.01745329251994329576923690768489) * radiusX), (int)(centreY + Math.Sin(i * 0.01745329251994329576923690768489) * radiusZ));
            }
        }

        public static void SetSystemSpaceColour(byte spaceColour)
        {
            // Sets ProgramState.wipeColour, which both star drawers here use as the background of
            // every star.
            switch (spaceColour)
            {
                case 1: ProgramState.wipeColour = Colour.blue; break;
                case 2: ProgramState.wipeColour = Colour.dark_grey; break;
                case 3: ProgramState.wipeColour = Colour.purple; break;
                // Any other value clears to black.
                default: ProgramState.wipeColour = Colour.black; break;
            }
        }

        /// <summary>
        /// Renders a round body's tiles at a reduced scale, back to front: clouds on the far half,
        /// an atmosphere ring, the ground tiles, then clouds on the near half. Each tile's lighting
        /// comes from a band of lit columns derived from the scaled angle, curved towards the top
        /// and bottom rows, and tiles under cloud are never lit. flipSide chooses which half of the
        /// body's columns is shown by adding editableWidth to the column read.
        /// </summary>
        public static void DrawScaledRoundEntity(Entity entity, int x, int y, bool systemLit, float scale)
        {
            DrawScaledClouds(entity, false, x, y, systemLit, scale);
            int width = entity.GetWidth();
            int editableWidth = entity.GetEditableWidth();
            int editableDepth = entity.GetEditableDepth();
            int halfWidth = editableWidth / 2;
            int halfDepth = editableDepth / 2;
            // Sets how strongly the lit test column is curved: it shifts by d² / widthOfSpace
            // times dx / halfWidth. With editableDepth 40, halfDepth is 20 and widthOfSpace 15, so
            // on the top row near the right edge the test column moves about 26 columns right,
            // while the middle row is not shifted.
            int widthOfSpace = (int)(halfDepth * 0.75f);
            var angle = entity.GetScaledAngle();
            // The lit band covers width / 2 columns starting at litStart and may wrap. With width
            // 200 and angle 90, litStart is 150 and litEnd 250, so the test below accepts columns
            // above 150 through its first clause and below 50 through its last.
            int litStart = (int)(((360 - angle) / 360f) * width);
            int litEnd = (int)(((360 - angle + 180) / 360f) * width);
            short soilColour = entity.type == 3 ? GetPlanetSoilColour(entity.subType) : GetGeneralSoilColour(entity.subType);
            // The atmosphere ring is centred on the body's scaled middle and spans editableDepth -
            // 2 to editableDepth + 4, times scale. DrawAtmosphere does nothing when either bound
            // truncates to 0.
            DrawAtmosphere(Colour.cyan, (int)(x + halfWidth * scale), (int)(y + halfDepth * scale), (int)((editableDepth - 2) * scale), (int)((editableDepth + 4) * scale));
            for (int offY = 0; offY < editableDepth; offY++)
            {
                float d = Math.Abs(offY - halfDepth);
                for (int offX = 0; offX < editableWidth; offX++)
                {
                    float dx = offX - halfWidth;
                    int xofs = (int)((d * d / widthOfSpace) * (dx / halfWidth));
                    var rawOffX = offX + (GameState.flipSide ? editableWidth : 0);
                    bool systemLightExtent = (rawOffX + xofs > litStart && rawOffX + xofs < litEnd || rawOffX + xofs > width + litStart || rawOffX + xofs < litEnd - width);
                    // Sky values of 197 and above count as cloud cover and keep the ground beneath
                    // them unlit.
                    bool onCloud = entity.GetSkyRaw(rawOffX, offY) >= 197;
                    // & binds tighter than &&, so this reads (systemLit & systemLightExtent) &&
                    // !onCloud; with bools that gives the same result as && throughout.
                    TileDrawUtil.DrawScaledAirOnGround(entity, entity.GetAirRaw(rawOffX, offY), entity.GetGroundRaw(rawOffX, offY), x, y, offX, offY, rawOffX, systemLit & systemLightExtent && !onCloud, soilColour, scale);
                }
            }
            DrawScaledClouds(entity, true, x, y, systemLit, scale);
        }

        /// <summary>
        /// Draws the non-passable sky tiles of one half of a body inside an ellipse, spread 1.2
        /// times wider than the ground at the same scale. front chooses the half: offX is
        /// editableWidth when flipSide equals front and 0 otherwise, so the halves swap when
        /// flipSide changes. The back half is mirrored left to right. Positions are sampled every
        /// half tile, so each tile is looked up four times and drawn at four nearby points.
        /// </summary>
        public static void DrawScaledClouds(Entity entity, bool front, int x, int y, bool systemLit, float scale)
        {
            int width = entity.GetWidth();
            int editableWidth = entity.GetEditableWidth();
            int editableDepth = entity.GetEditableDepth();
            int halfWidth = editableWidth / 2;
            int halfDepth = editableDepth / 2;
            int scaledHalfWidth = (int)(halfWidth * scale);
            int scaledHalfDepth = (int)(halfDepth * scale);
            // A point is kept when dx² + 4 dy² < 5/6 × halfWidth², an ellipse about 0.91 ×
            // halfWidth wide to each side and half that tall. With halfWidth 50 the bound is 2083,
            // which reaches about 45.6 units across and 22.8 units down.
            int cloudEllipse = (int)((halfWidth * halfWidth) * 0.8333333f);
            var angle = entity.GetScaledAngle();
            int quadrant;
            // Quadrants count down as the angle rises: below 90 gives 3, then 2 and 1, and 0 from
            // 270 on. Only the neighbour test below, for bodies other than moons, planets and
            // comets, uses it.
            if (angle < 90)
            {
                quadrant = 3;
            }
            else if (angle >= 90 && angle < 180)
            {
                quadrant = 2;
            }
            else if (angle >= 180 && angle < 270)
            {
                quadrant = 1;
            }
            else
            {
                quadrant = 0;
            }
            int offX = GameState.flipSide == front ? editableWidth : 0;
            for (float posX = 0; posX < editableWidth; posX += 0.5f)
            {
                int intPosX = (int)posX;
                int cloudPosX = intPosX + offX;
                for (float posY = 0; posY < editableDepth; posY += 0.5f)
                {
                    int intPosY = (int)posY;
                    byte skyTile = entity.GetSkyRaw(cloudPosX, intPosY);
                    if (!TileUtil.IsPassable(skyTile))
                    {
                        var dxf = posX - halfWidth;
                        var dyf = posY - halfDepth;
                        float dd = dxf * dxf;
                        var dd2f = dyf * dyf * 4;
                        if (dd + dd2f < cloudEllipse)
                        {
                            bool tileLit = false;
                            if (systemLit)
                            {
                                switch (entity.type)
                                {
                                    case 2:// moon
                                    case 3:// planet
                                    case 12:// comet
                                        // The same wrapping lit band as in DrawScaledRoundEntity,
                                        // tested on cloudPosX without the curvature shift.
                                        var litStart = (int)(((360 - angle) / 360f) * width);
                                        var litEnd = (int)(((360 - angle + 180) / 360f) * width);
                                        tileLit = (cloudPosX > litStart && cloudPosX < litEnd) || cloudPosX > width + litStart || cloudPosX < litEnd - width;
                                        break;
                                    default:
                                        switch (quadrant)
                                        {
                                            // Other types light a cloud point from its ground
                                            // neighbour in the same row. Quadrants 0 and 3 need
                                            // ground beside it, on the left and right
                                            // respectively, while 1 and 2 need an empty column or
                                            // the edge, on the right and left respectively.
                                            case 0: tileLit = intPosX != 0 && entity.GetGroundRaw(intPosX - 1, intPosY) != 0; break;
                                            case 1: tileLit = intPosX == editableWidth - 1 || entity.GetGroundRaw(intPosX + 1, intPosY) == 0; break;
                                            case 2: tileLit = intPosX == 0 || entity.GetGroundRaw(intPosX - 1, intPosY) == 0; break;
                                            case 3: tileLit = intPosX != editableWidth - 1 && entity.GetGroundRaw(intPosX + 1, intPosY) != 0; break;
                                        }
                                        break;
                                }
                            }
                            if (skyTile == 197)
                            {
                                // A cloud tile becomes value 198 when it is off the border and all
                                // four of its neighbours in the same half are cloud too, which
                                // gives interior cells a different character from edge cells.
                                DrawCloud((intPosX > 0 && intPosX < width - 1 && intPosY > 0 && intPosY < editableDepth - 1 && entity.GetSkyRaw(intPosX + offX - 1, intPosY) == 197 && entity.GetSkyRaw(intPosX + offX + 1, intPosY) == 197 && entity.GetSkyRaw(intPosX + offX, intPosY - 1) == 197 && entity.GetSkyRaw(intPosX + offX, intPosY + 1) == 197) ? (byte)198 : (byte)197, (int)(front ? x + scaledHalfWidth + (dxf * 1.2f * scale) : x + scaledHalfWidth - (dxf * 1.2f * scale)), (int)(y + scaledHalfDepth + (dyf * 1.2f * scale)), tileLit, front);
                            }
                            else
                            {
                                // Front clouds are placed at +1.2 dxf × scale from the scaled
                                // centre and back ones at -1.2 dxf, which mirrors the far half.
                                TileDrawUtil.DrawSkyTile(skyTile, (int)(front ? x + scaledHalfWidth + (dxf * 1.2f * scale) : x + scaledHalfWidth - (dxf * 1.2f * scale)), (int)(y + scaledHalfDepth + (dyf * 1.2f * scale)), tileLit);
                            }
                        }
                    }
                }
            }
        }

        public static void DrawCloud(byte skyTile, int x, int y, bool tileLit, bool front)
        {
            // Near clouds are brighter than far ones: white lit or dark grey unlit in front, teal or
            // blue behind.
            // SKY_CHARACTERS needs entries for both 197 and 198.
            Graphics2D.DrawCharacter(tileLit ? (front ? Colour.white : Colour.teal) : (front ? Colour.dark_grey : Colour.blue), Constant.SKY_CHARACTERS[skyTile], x, y);
        }

        /// <summary>
        /// Renders a flat entity's ground and air tiles at a reduced scale, shifted up and left by
        /// half its scaled size so that (x, y) is its middle. Each tile's lighting comes from its
        /// ground neighbour on the side picked by 360 - angle, as in the neighbour test of
        /// DrawScaledClouds, and no tile is lit when systemLit is false. Tiles use
        /// GetGeneralSoilColour whatever the entity's type.
        /// </summary>
        public static void DrawScaledFlatEntity(Entity entity, int x, int y, bool systemLit, float scale)
        {
            int width = entity.GetWidth();
            int editableWidth = entity.GetEditableWidth();
            int editableDepth = entity.GetEditableDepth();
            int halfWidth = editableWidth / 2;
            int halfDepth = editableDepth / 2;
            byte quadrant;
            var angle = entity.GetScaledAngle();
            // The quadrant of 360 - angle picks the neighbour facing the light.
            if ((360 - angle) < 90)
            {
                // Example: an angle of 300 gives 60 and quadrant 2, where a tile is lit if it is
                // not in the last column and the ground to its right is filled.
                quadrant = 2;
            }
            else if ((360 - angle) >= 90 && (360 - angle) < 180)
            {
                quadrant = 1;
            }
            else if ((360 - angle) >= 180 && (360 - angle) < 270)
            {
                quadrant = 0;
            }
            else
            {
                quadrant = 3;
            }
            for (int offX = 0; offX < editableWidth; offX++)
            {
                for (int offY = 0; offY < editableDepth; offY++)
                {
                    bool tileLit;
                    switch (quadrant)
                    {
                        case 0: tileLit = offX == width - 1 || entity.GetGroundRaw(offX + 1, offY) == 0; break;
                        case 1: tileLit = offX != 0 && entity.GetGroundRaw(offX - 1, offY) != 0; break;
                        case 2: tileLit = offX != width - 1 && entity.GetGroundRaw(offX + 1, offY) != 0; break;
                        default: tileLit = offX == 0 || entity.GetGroundRaw(offX - 1, offY) == 0; break;
                    }
                    // Unlike the round render, offX is passed as both the drawn column and the raw
                    // column, with no flipSide offset added.
                    TileDrawUtil.DrawScaledAirOnGround(entity, entity.GetAirRaw(offX, offY), entity.GetGroundRaw(offX, offY), (int)(x - halfWidth * scale), (int)(y - halfDepth * scale), offX, offY, offX, systemLit & tileLit, GetGeneralSoilColour(entity.subType), scale);
                }
            }
        }
    }
}
