/*
 * A branching text adventure that runs entirely inside the Small Basic text window. It prints
 * story lines with fixed pauses, reads the player's replies with TextWindow.Read, and tests each
 * reply against a short list of exact strings to pick the next scene. Every reply goes into its
 * own static field, and the fight and spare fields are reused by both main branches. Nearly every
 * scene ends in a call to Program.End, so the story never returns to an earlier choice except at
 * the lock prompt. That prompt loops until one of its accepted words is typed.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Holds the first reply. It is checked twice, first against the two easter egg spellings and
    /// then against the three spellings of no.
    /// </summary>
    static Primitive answer;
    /// <summary>
    /// Reply to the treasure hunting offer. Only "N", "No" and "no" end the game here.
    /// </summary>
    static Primitive panswer;
    /// <summary>
    /// Left or right choice at the dungeon. Only "Left" and "left" lead to the scene with the chest
    /// and the sword.
    /// </summary>
    static Primitive banswer;
    /// <summary>
    /// The player's name, and the only reply that is shown back to the player, in the greeting that
    /// follows.
    /// </summary>
    static Primitive name;
    static Primitive open;
    /// <summary>
    /// The guess at the lock. It is read again on every pass of the loop until one of the accepted
    /// spellings matches.
    /// </summary>
    static Primitive mystery;
    /// <summary>
    /// Choice between path one and path two in the branch where the player has the sword.
    /// </summary>
    static Primitive life;
    /// <summary>
    /// Choice between fighting and stabbing on the first path. Only "2" and "two" select the stab.
    /// </summary>
    static Primitive stab;
    /// <summary>
    /// Let-go-or-fight reply. Both main branches read into this field, and neither reads the value
    /// the other branch stored.
    /// </summary>
    static Primitive fight;
    /// <summary>
    /// Spare decision, also shared by both branches. Only "Yes" and "yes" count as sparing.
    /// </summary>
    static Primitive spare;
    /// <summary>
    /// Kill decision after refusing to spare, read only in the branch where the player has the
    /// sword.
    /// </summary>
    static Primitive kill;
    /// <summary>
    /// Path choice in the branch without the sword. It accepts the same three spellings of one as
    /// the life field.
    /// </summary>
    static Primitive path;
    static Primitive die;
    /// <summary>
    /// Shoot-or-beat choice at the end of the branch without the sword. Only "1" and "One" choose
    /// to shoot.
    /// </summary>
    static Primitive tanswer;

    /// <summary>
    /// Runs the whole game as one nested chain of if and else blocks. Each prompt sends a listed
    /// exact string to the first block and any other text, empty input included, to the else block.
    /// Because of this, a typo moves the player down the default route and does not ask again. The
    /// lock prompt is the one exception, since it loops.
    /// </summary>
    internal static void _Main()
    {
        // Starts the Small Basic runtime before any TextWindow or Program call is made. EndProgram
        // at the bottom is its counterpart.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("Welcome to my game!");
        // Program.Delay takes milliseconds, so 1500 is a pause of a second and a half between the
        // opening lines.
        Microsoft.SmallBasic.Library.Program.Delay(1500);
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("You are an explorer and you want to find ancient treasure...");
        Microsoft.SmallBasic.Library.Program.Delay(1500);
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("You get a call from an unknown number... do you answer?");
        // The reply comes back as a Primitive, and each == test below compares it with a string
        // literal.
        answer = Microsoft.SmallBasic.Library.TextWindow.Read();
        // The match is exact and case-sensitive. "Easter Egg" and "easter egg" win at once, while
        // "EASTER EGG" or a trailing space fails and the reply goes on to the no test.
        if ((answer == "Easter Egg") || (answer == "easter egg")) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {You have won the game and found the easter egg! well done...}");
            Microsoft.SmallBasic.Library.Program.Delay(5000);
            // No else follows this block. This branch relies on Program.End to stop the run before
            // the no test below is checked.
            Microsoft.SmallBasic.Library.Program.End();
        }

        // Only these three exact strings refuse the call. "n", "NO", "nope", an empty line and
        // anything else all count as answering and go to the else block.
        if (((answer == "N") || (answer == "no")) || (answer == "No")) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("That's right, never trust somebody from the internet.");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Game Over.");
            Microsoft.SmallBasic.Library.Program.Delay(5000);
            Microsoft.SmallBasic.Library.Program.End();

        } else {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] I heard that you were looking for some ancient treasure...");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] What do you say I fly you out to england for some... lets say... treasure hunting...");
            // Same rule as the first question: anything other than "N", "No" or "no" is taken as
            // agreeing to the trip.
            panswer = Microsoft.SmallBasic.Library.TextWindow.Read();
            if (((panswer == "N") || (panswer == "No")) || (panswer == "no")) {
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown]Jeez okay... *He hangs up*");
                Microsoft.SmallBasic.Library.Program.Delay(5000);
                Microsoft.SmallBasic.Library.Program.End();

            } else {
                // After this line control leaves both if blocks and falls through to the dungeon
                // scene below.
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] Alright I will see you soon then...");
            }

        }

        // Reached only when neither of the first two replies was a listed no and the easter egg
        // did not match.
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] Ah here we are lad! this is the dungeon I was telling you about!");
        Microsoft.SmallBasic.Library.Program.Delay(3000);
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] So uhh... left or right from here?");
        banswer = Microsoft.SmallBasic.Library.TextWindow.Read();
        // "Left" and "left" take this branch. Every other reply, including "right", "Right" or an
        // empty line, takes the else block at the bottom, where the partner dies and no sword is
        // found.
        if ((banswer == "Left") || (banswer == "left")) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He opens the metal door and you hurry through as he turns on his torch*");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] What is your name by the way?");
            name = Microsoft.SmallBasic.Library.TextWindow.Read();
            // The + joins the text and the name Primitive into one line, so the reply is shown
            // exactly as it was typed.
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] Ah, thats a good name " + name + "!");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [You] And what is your name?");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] Ah good sir it is William at your service!");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] Good heavens, is that a treasure chest?!");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Do you want to open it?} ");
            open = Microsoft.SmallBasic.Library.TextWindow.Read();
            // Repeats the lock prompt for as long as the guess fails. The only way out is the
            // matching block, which either ends the program or reaches the break at its end.
            while (true) {
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Its locked? Maybe you should look for a key... type the mystery word below} ");
                mystery = Microsoft.SmallBasic.Library.TextWindow.Read();
                // Seven exact spellings open the chest. For example, "Mystery Word" matches the
                // last test and "MYSTERY" matches none, so the prompt is printed again and a new
                // guess is read.
                if (((((((mystery == "Mystery") || (mystery == "mystery")) || (mystery == "mystery word")) || (mystery == "Mystery word")) || (mystery == "the mystery word")) || (mystery == "The mystery word")) || (mystery == "Mystery Word")) {
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {The chest clicks open and you pick up the sword out of the chest.}");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You come up to a split in the path*");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] So, that first path has more reward but is more dangerous, and the second is safer but with less of a reward, so which one do you want to go down?");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *So which do you take, path one or two?*");
                    life = Microsoft.SmallBasic.Library.TextWindow.Read();
                    // Clears the window after the path choice is read, so the chosen path's scene
                    // starts on an empty screen.
                    Microsoft.SmallBasic.Library.TextWindow.Clear();
                    // "One", "one" or "1" takes the dangerous path. Any other reply, such as
                    // "two", "2" or "ONE", takes the safer path in the else block.
                    if (((life == "One") || (life == "one")) || (life == "1")) {
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine("*As you walk through you here a growl in the darkness...*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine("*A Guark jumps out from the darkness! William looks at you with fear but then you remember you have a sword!*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine("*You pull your sword out of your bag and you stab the Guark in the eye! It falls to the ground struggling!*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You walk into another room and you step on something that makes a metal sounding sound...*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [You] Holy shi- sherbet that is a hell of a lot of gold...");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] Too bad you wont be getting any...");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [You] What?");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] What? You really think I wouldnt want this all to my self, I mean this is billions of dollars we are talking about here!");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {What will you do? 1. Fight him or 2. Stab him}");
                        stab = Microsoft.SmallBasic.Library.TextWindow.Read();
                        // Only "2" and "two" pick the stab. "1", "one", "fight" and an empty line
                        // all run the fist fight in the else block, which the game calls the best
                        // ending.
                        if ((stab == "2") || (stab == "two")) {
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You thrust your sword through his chest, and his body slumps over...*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You start putting all the gold into the many bags you brought along and scamper outside.*");
                            Microsoft.SmallBasic.Library.Program.Delay(4000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" You won. But at what cost? Does a human life really equate to any amount of money?");
                            // Waits seven seconds so the closing line can be read before the
                            // program ends.
                            Microsoft.SmallBasic.Library.Program.Delay(7000);
                            Microsoft.SmallBasic.Library.Program.End();

                        } else {
                            // The default outcome of the fight-or-stab prompt. It covers every
                            // reply not listed above, not only "1".
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You hit his gun out of his hand and start punching him senselessly.*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *Your hands start to bleed as his body finally falls unconsious.*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You escape with all the money and without a loss of life.*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Well done. You won, and with the best ending. Good job.");
                            Microsoft.SmallBasic.Library.Program.Delay(7000);
                            Microsoft.SmallBasic.Library.Program.End();

                        }

                    } else {
                        // The safer path, taken for any reply to the path question except the
                        // three spellings of one.
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine("*You walk past and see... nothing... boring lol*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *As you walk into another room, William shines his light on a small pot of gold in the corner...*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] I mean I guess it is something right?");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] *Chuckles*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [You] Whats so funny??");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] You really think that I would drag you all the way out here and pay for your flight so you could help me and take half? Nahhh... *He points his gun towards you*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] Hahahaha! And now... I will be taking this 1.4 million dollars worth of gold with me... and there is nothing you can do about it!");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Will you 1. Let him get away or 2. Fight him?} ");
                        fight = Microsoft.SmallBasic.Library.TextWindow.Read();
                        // "1" or the full phrase "Let him get away", typed exactly, ends the game
                        // as a coward. Replies such as "2", "let him go" or an empty line all
                        // start the fight.
                        if ((fight == "1") || (fight == "Let him get away")) {
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You cower in the corner as he runs away with the pot of gold* ");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Game Over... Coward.");
                            Microsoft.SmallBasic.Library.Program.Delay(5000);
                            Microsoft.SmallBasic.Library.Program.End();

                        } else {
                            // The fight branch begins with the same three-second pause as the
                            // coward branch, so both outcomes pause before their first line.
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You bring up your sword and hit his gun out of the way!*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He shoots his gun and it hits your hand, therefore you drop your sword!*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You make eye contact with him... he just seems lost... not a villian...*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Do you spare him?}");
                            spare = Microsoft.SmallBasic.Library.TextWindow.Read();
                            // "Yes" or "yes" spares him and leads to a losing ending. "Y", "YES",
                            // "no" and all other text move on to the sword scene.
                            if ((spare == "Yes") || (spare == "yes")) {
                                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] You are a good man. Almost too good...");
                                Microsoft.SmallBasic.Library.Program.Delay(3000);
                                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He stabs you with your sword and scampers off with the gold...*");
                                Microsoft.SmallBasic.Library.Program.Delay(3000);
                                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Game Over. You are a good person. ");
                                // Waits fifteen seconds on this ending before the program ends.
                                Microsoft.SmallBasic.Library.Program.Delay(15000);
                                Microsoft.SmallBasic.Library.Program.End();

                            } else {
                                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You pick up your sword and think for a moment.*");
                                Microsoft.SmallBasic.Library.Program.Delay(3000);
                                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Should you kill him?}");
                                kill = Microsoft.SmallBasic.Library.TextWindow.Read();
                                // Only "Yes" or "yes" kills him. Any other reply drops the sword,
                                // and that also ends the game as a loss.
                                if ((kill == "Yes") || (kill == "yes")) {
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You thrust your sword through his chest, and he slumps over.*");
                                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You pick up the pot of gold and sprint outside.*");
                                    Microsoft.SmallBasic.Library.Program.Delay(4000);
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" You have won, but at what cost? I mean, does 1.4 million dollars equate to a human life?...");
                                    Microsoft.SmallBasic.Library.Program.Delay(15000);
                                    Microsoft.SmallBasic.Library.Program.End();

                                } else {
                                    // The default for the kill prompt. A blank or mistyped reply
                                    // lands here as well.
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You look him in the eyes and drop your sword.*");
                                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [William] You sir are a good person. Too good...");
                                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He picks up your sword and thrusts it through your chest... your vision fades out as he scampers away with the money...*");
                                    Microsoft.SmallBasic.Library.Program.Delay(4000);
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Game Over. You are a good person.");
                                    Microsoft.SmallBasic.Library.Program.Delay(15000);
                                    Microsoft.SmallBasic.Library.Program.End();

                                }

                            }

                        }

                    }

                    // Runs only when the lock opened. A wrong guess skips the whole block and goes
                    // straight back to the top of the loop.
                    break;
                }

            }

        } else {
            // The right-hand branch, taken for any dungeon reply other than the two spellings of
            // left. The partner dies before giving his name, so later lines here tag him as
            // [Unknown], and the player has no sword in any scene that follows.
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He opens the metal door and you hurry through as he turns on his torch*");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *Theres a click in the floor as he seems to step on a raised bit of ground...");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *A dart flies into his neck and his body collapses onto the ground*");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {You didnt even get to know his name...}");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You hurry back out the door and this time going through the left door.*");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You walk in and bump into something... but since you don't have your partners flashlight you quickly run past it*");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You feel there is two paths... you get the sense one is more dangerous with more reward and the other less risky with less reward*");
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *So which one do you take, path one or two?*");
            path = Microsoft.SmallBasic.Library.TextWindow.Read();
            // Same three accepted spellings as the path question in the left branch. Here path one
            // leads only to a game over, because no sword was found.
            if (((path == "one") || (path == "One")) || (path == "1")) {
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *As you walk through you here a growl from the darkness...*");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *A guark jumps out from the darkness! How will you fight him?*");
                die = Microsoft.SmallBasic.Library.TextWindow.Read();
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You can't do anything without a sword! The guark eats you alive...*");
                Microsoft.SmallBasic.Library.Program.Delay(5000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine("Game Over.");
                Microsoft.SmallBasic.Library.Program.Delay(15000);
                Microsoft.SmallBasic.Library.Program.End();

            } else {
                // The safer path without a sword. It shares its story and its let-go-or-fight
                // prompt with the left branch, but the partner returns as [Unknown].
                Microsoft.SmallBasic.Library.TextWindow.WriteLine("*You walk past and see... nothing... boring lol*");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *As you walk into another room, you hear something shift in the walls and the guy from before jumps out from the wall!*");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [You] I... I thought you were dead?!");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unkown] You thought wrong... *Chuckles*");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [You] Whats so funny??");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] You really think that I would drag you all the way out here and pay for your flight so you could help me and take half? Nahhh... *He points his gun towards you*");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] Hahahaha! And now... I will be taking this 1.4 million dollars worth of gold with me... and there is nothing you can do about it!");
                Microsoft.SmallBasic.Library.Program.Delay(3000);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Will you 1. Let him get away or 2. Fight him?} ");
                fight = Microsoft.SmallBasic.Library.TextWindow.Read();
                // Same test as in the left branch. The coward ending here waits fifteen seconds
                // instead of five.
                if ((fight == "1") || (fight == "Let him get away")) {
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You cower in the corner as he runs away with the pot of gold* ");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Game Over... Coward.");
                    Microsoft.SmallBasic.Library.Program.Delay(15000);
                    Microsoft.SmallBasic.Library.Program.End();

                } else {
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    // The fight here is fought by hand, and the spare prompt that follows uses the
                    // same Yes and yes test as the left branch.
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You hit hit gun out of the way with your hand!*");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He hits with his fist in your chest... immobilising you for a second.*");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You make eye contact with him... he just seems lost... not a villian...*");
                    Microsoft.SmallBasic.Library.Program.Delay(3000);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {Do you spare him?}");
                    spare = Microsoft.SmallBasic.Library.TextWindow.Read();
                    // Sparing him ends the game as a loss. Any other reply leads to the fist fight
                    // and the final choice.
                    if ((spare == "Yes") || (spare == "yes")) {
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" [Unknown] You are a good man. Almost too good...");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He picks up his gun and shoots you and scampers off with the gold...*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Game Over. You are a good person. ");
                        Microsoft.SmallBasic.Library.Program.Delay(15000);
                        Microsoft.SmallBasic.Library.Program.End();

                    } else {
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You punch him in the chest, making him cough loudly...");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *He tries to throw a punch back, but you catch it and kick his leg so he falls to the ground*");
                        Microsoft.SmallBasic.Library.Program.Delay(3000);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(" {You spot his gun on the floor... do you 1. pick it up and shoot him or 2. beat him unconsious?}");
                        tanswer = Microsoft.SmallBasic.Library.TextWindow.Read();
                        // Clears the window after the last choice is read, so the ending starts on
                        // an empty screen.
                        Microsoft.SmallBasic.Library.TextWindow.Clear();
                        // Only "1" and "One" shoot. "one", "2", "Two" and an empty line all go to
                        // the else block and beat him unconscious.
                        if ((tanswer == "1") || (tanswer == "One")) {
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You grab his gun and point it at his head...*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You shoot.*");
                            Microsoft.SmallBasic.Library.Program.Delay(4000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You grab the money and sprint outside.*");
                            Microsoft.SmallBasic.Library.Program.Delay(5000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Youve won. But at what cost? I mean, is 1.4 million dollars worth a human life?...");
                            Microsoft.SmallBasic.Library.Program.Delay(6000);
                            Microsoft.SmallBasic.Library.Program.End();

                        } else {
                            // The non-lethal ending of this branch, and the default for any reply
                            // other than the two listed.
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You punch his head repeatedly until his body slumps over...*");
                            Microsoft.SmallBasic.Library.Program.Delay(3000);
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" *You pick up the pot of gold and sprint out the door.*");
                            Microsoft.SmallBasic.Library.Program.Delay(4000);
                            // A winning ending that still closes with Program.End after a
                            // six-second pause.
                            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" You have won, you couldve got more, but at least you got out alive!");
                            Microsoft.SmallBasic.Library.Program.Delay(6000);
                            Microsoft.SmallBasic.Library.Program.End();

                        }

                    }

                }

            }

        }

        // When the text window is visible, waits for a key press so the last output stays on
        // screen.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        // Closes the runtime that BeginProgram opened at the start of _Main.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
