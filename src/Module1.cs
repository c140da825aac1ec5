/*
 * Runs one round of console Hangman: it picks one of 100 fixed words at random, uppercases it, and
 * asks the player for single letters until the word is fully revealed or eight wrong guesses are
 * used up. Pattern holds the revealed letters by one-based slot, Guessed_Letters records each
 * distinct letter tried, with Level as its count, and Turns counts the remaining misses. Turns
 * also ends the loop, because it is forced to zero on a win. Input that does not start with a
 * letter costs no turn, and neither does a repeated letter. After the game it prints a text about
 * the origin of the game and waits for Enter.
 */
using System;
using Microsoft.VisualBasic;

namespace Hangman_Game
{
    internal static class Module1
    {
        /// <summary>
        /// Main plays the whole game inline, so the word list, the game state and the guess loop
        /// all live in its locals.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            //Welcome message
            Console.WriteLine("HANGMAN by Jalravex");
            Console.WriteLine();


            // Exactly indices 0 to 99 are filled below, matching the random range, so the chosen
            // entry is never null. The longest entries have 14 letters, which fit within the 22
            // display slots of Pattern.
            string[] Words = new string[100];
            {
                Words[00] = "Awkward";
                Words[01] = "Decrypt";
                Words[02] = "Renegade";
                Words[03] = "Immortality";
                Words[04] = "Rhythmic";
                Words[05] = "Zombie";
                Words[06] = "Circuitry";
                Words[07] = "Photograph";
                Words[08] = "Hierarchy";
                Words[09] = "Galaxy";
                Words[10] = "Pneumonia";
                Words[11] = "Sphinx";
                Words[12] = "Pajama";
                Words[13] = "Witchcraft";
                Words[14] = "Zodiac";
                Words[15] = "Oxygen";
                Words[16] = "Espionage";
                Words[17] = "Exodus";
                Words[18] = "Narcissism";
                Words[19] = "Monolith";
                Words[20] = "Phenomenon";
                Words[21] = "Alleyway";
                Words[22] = "Bookworm";
                Words[23] = "Buffalo";
                Words[24] = "Gazebo";
                Words[25] = "Jazz";
                Words[26] = "Plebeian";
                Words[27] = "Refrigerator";
                Words[28] = "Rogue";
                Words[29] = "Haphazard";
                Words[30] = "Hyphen";
                Words[31] = "Gypsy";
                Words[32] = "Pixel";
                Words[33] = "Kiosk";
                Words[34] = "Phlegm";
                Words[35] = "Zealous";
                Words[36] = "Yacht";
                Words[37] = "Paranoid";
                Words[38] = "Classmate";
                Words[39] = "Disapproval";
                Words[40] = "Accession";
                Words[41] = "Rumble";
                Words[42] = "Paternity";
                Words[43] = "Patent";
                Words[44] = "Algorithm";
                Words[45] = "Syntax";
                Words[46] = "Interface";
                Words[47] = "Accountability";
                Words[48] = "Sabotage";
                Words[49] = "Abyss";
                Words[50] = "Chronic";
                Words[51] = "Warrior";
                Words[52] = "Animosity";
                Words[53] = "Cataclysm";
                Words[54] = "Apocalypse";
                Words[55] = "Agronomy";
                Words[56] = "Fraternity";
                Words[57] = "Affluence";
                Words[58] = "Subscript";
                Words[59] = "Threshold";
                Words[60] = "Prodigy";
                Words[61] = "Exemplar";
                Words[62] = "Informant";
                Words[63] = "Paradigm";
                Words[64] = "Surveillance";
                Words[65] = "Reconnaissance";
                Words[66] = "Jinx";
                Words[67] = "Embezzlement";
                Words[68] = "Squawk";
                Words[69] = "Psychiatrist";
                Words[70] = "Mischievous";
                Words[71] = "Minuscule";
                Words[72] = "Millennium";
                Words[73] = "Liaison";
                Words[74] = "Canister";
                Words[75] = "Vaccination";
                Words[76] = "Accolade";
                Words[77] = "Panegyric";
                Words[78] = "Eulogy";
                Words[79] = "Facsimile";
                Words[80] = "Critique";
                Words[81] = "Genre";
                Words[82] = "Euphemism";
                Words[83] = "Xenophobia";
                Words[84] = "Quiz";
                Words[85] = "Zinc";
                Words[86] = "Foyer";
                Words[87] = "Quark";
                Words[88] = "Oak";
                Words[89] = "Vex";
                Words[90] = "Peeve";
                Words[91] = "Pilgrim";
                Words[92] = "Autumn";
                Words[93] = "Zygote";
                Words[94] = "Gyroscope";
                Words[95] = "Pedestrian";
                Words[96] = "Gigabyte";
                Words[97] = "Purity";
                Words[98] = "Bubble";
                Words[99] = "Algae";
            }

            //Random int from 0-99
            Random Random_Generator = new Random();
            // The upper bound of Next is exclusive, so the index ranges over 0..99 and covers
            // every entry once.
            int Word_Index = Random_Generator.Next(0, 100);

            // Slots 1..22 are used and slot 0 is left unused, so slot i shows the letter at Word[i
            // - 1].
            char[] Pattern = new char[23];
            // Slot 0 is never used. Each new letter is stored once, so Level fills slots 1..26 at
            // most.
            char[] Guessed_Letters = new char[51];

            // Every display slot starts as a space, and slots beyond the word's length stay
            // spaces, so the printed line is blank after the word.
            for (int i = 1; i < 23; i++)
            {
                Pattern[i] = ' ';
            }

            //Variables
            string Word;
            int Length_Of_String;
            int Turns;
            int Level;
            int Inc;
            string Line = " ";
            bool Matched = false;
            bool Found = true;

            // Uppercasing the word here, and each guess below, makes the letter comparison
            // case-insensitive.
            Word = Words[Word_Index].ToUpper();
            Length_Of_String = Word.Length;

            // Eight misses end the game.
            Turns = 8;
            Level = 0;

            //Display
            Console.WriteLine("Welcome!");
            Console.WriteLine("");
            Console.WriteLine("What is your name?");
            String Username = Console.ReadLine();
            Console.WriteLine("");
            Console.WriteLine("Hello " + Username + ", time to play Hangman!");
            Console.WriteLine("");
            Console.WriteLine("Guess this word!");

            Console.WriteLine();

            {
                // One underscore per letter shows the word's length before any guess.
                for (int i = 1; i <= Length_Of_String; i++)
                {
                    Console.Write("_ ");
                }

            }
            Console.WriteLine();


            while (Turns > 0)
            {

                // These flags are reset on every pass because each guess is judged on its own.
                Line = " ";
                Matched = false;
                Found = true;

                Console.WriteLine();
                Console.WriteLine();

                string Input = Console.ReadLine();
                // Only the first character counts, uppercased to match Word. An empty line or end
                // of input becomes '\0', whose code 0 falls outside the letter range below and is
                // rejected.
                char Letter = string.IsNullOrEmpty(Input) ? '\0' : Input.ToUpper()[0];
                int Ascii = Strings.Asc(Letter);
                Console.WriteLine();

                // 65..90 are the codes of 'A' to 'Z', so digits, punctuation, a leading space and
                // any other character are refused without costing a turn.
                if (Ascii >= 65 && Ascii <= 90)
                {
                    // The scan reads the letters stored by earlier guesses.
                    for (Inc = 1; Inc <= Level; Inc++)
                    {
                        if (Guessed_Letters[Inc] == Letter)
                            Matched = true;
                    }

                    // Here Matched means "seen before". It is cleared at once and reused to
                    // mean "found in the word".
                    if (Matched == true)  //Prevent reentering Letter already previously entered
                    {
                        Console.WriteLine("Letter already entered!");
                        Matched = false;
                    }
                    else
                    {
                        // Level counts new letters only, so a repeat takes no slot.
                        Level += 1;
                        // Level is incremented before the store, so the first new letter lands in
                        // slot 1 and the repeat scan above covers exactly the stored letters.
                        Guessed_Letters[Level] = Letter;

                        // A hit at Word[i - 1] fills slot i.
                        for (int i = 1; i <= Length_Of_String; i++)
                        {
                            // Every position of a repeated letter is filled in the same pass, e.g.
                            // guessing 'Z' in "JAZZ" fills slots 3 and 4.
                            if (Letter == Word[i - 1])
                            {
                                Pattern[i] = Letter;
                                Matched = true;
                            }

                            // Turns the remaining spaces within the word's length into
                            // underscores, so unrevealed letters print as '_' while slots past the
                            // end stay blank. Because this runs inside the outer loop it repeats
                            // once per letter, but the result is the same.
                            for (int j = 1; j <= Length_Of_String; j++)
                            {
                                if (Pattern[j] == ' ')
                                    Pattern[j] = '_';
                            }

                        }

                        // Show stage of the game
                        if (Matched == false)
                        {
                            // Only a new letter that is absent from the word costs a turn, since
                            // repeats and invalid input never reach this point.
                            Turns = Turns - 1;
                            Console.WriteLine();
                            if (Turns > 0)
                            {
                                Console.WriteLine("You have " + Turns + " Turns left");
                                Console.WriteLine();
                            }

                        }

                        // Line is rebuilt from " " on every turn, and all 22 slots are appended,
                        // each after a space. For "OAK" after guessing 'A' it starts "  _ A _" and
                        // then ends in spaces.
                        for (int i = 1; i <= 22; i++)
                        {
                            Line = Line + " " + Pattern[i];
                        }

                        Console.WriteLine(Line);
                        // The losing message shows the full word. The win check below still runs
                        // after it but finds underscores, so the losing and winning messages never
                        // both appear.
                        if (Turns == 0)
                        {
                            Console.WriteLine();
                            Console.WriteLine();
                            Console.WriteLine("No more turns!");
                            Console.WriteLine();
                            Console.WriteLine("YOU LOSE :-(");
                            Console.WriteLine();
                            Console.WriteLine("The word was " + Word);
                        }

                        //Win condition
                        for (int i = 1; i <= Length_Of_String; i++)
                        {
                            if (Pattern[i] == '_')
                                Found = false;
                        }
                        if (Found == true)
                        {
                            Console.WriteLine();
                            Console.WriteLine("Congratulations! YOU WIN!");
                            // Setting Turns to zero is what ends the while loop after a win.
                            Turns = 0;
                        }



                    }
                }
                else  //Error handling
                {
                    // Rejected input leaves Turns and Level unchanged, so the player simply tries
                    // again.
                    Console.WriteLine("Enter an alphabet!");
                }
            }

            //Origin of hangman
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine("Do you know the origin of the Hangman game?");
            Console.WriteLine();
            Console.WriteLine("In 17th And 18th Century Europe, Criminals Sentenced To Death By Hanging Would");
            Console.WriteLine("Play A Game Called Rite Of Words And Life!");
            Console.WriteLine("In Rite of Words and Life, the criminal was positioned with a noose around his");
            Console.WriteLine("neck and his feet stable on a five-leg stand. The executioner would pick a word");
            Console.WriteLine("and draw dashed on a board (so yes, literally hangman). At this point, the");
            Console.WriteLine("criminal guessed letters and the correct letters would be marked. For each");
            Console.WriteLine("wrong letter guessed, the executioner used a sledge hammer and knocked away one");
            Console.WriteLine("leg of the five-leg stand. After five incorrect letters, the stand was");
            Console.WriteLine("left without any legs, effectively making the stand fall and the criminal die.");
            Console.WriteLine("If, however, the word was filled in with correct letters or correctly guessed,");
            Console.WriteLine("the criminal was set free and would not be tried for that crime again.");



            // Waits for Enter so the console window stays open until the text has been read.
            Console.ReadLine();

        }
    }
}
