 /*
  * Reads a student's name and a count of grades, fills an array with grades from 1 to 5, then
  * prints a failing message if any grade is 1, else the mean. Each reader prompts again until its
  * input parses or fits.
  */
 using System;

namespace Zadatak11
{
    class Program
    {
        static void Main(string[] args)
        {
            string ime = ReadString("Ime ucenika: ");
            string prezime = ReadString("Prezime ucenika: ");
            int broj_ocjena = ReadInt("Unesite broj ocjena:");
            int[] ocjene = new int[broj_ocjena];
            InsertGrades(ocjene);
            PrintScore(ime, prezime, ocjene);

        }
        static void PrintScore(string ime,string prezime, int[] ocjene)
        {
            // Held as a double so the division below gives a fractional mean, e.g. grades 4 and 5
            // give 9/2 = 4.5.
            double bodovi = 0;
            foreach (var ocjena in ocjene)
            {
                // Any grade of 1 fails the student and skips the average.
                if (ocjena == 1)
                {
                    Console.WriteLine("Ucenik je pao!");
                    return;
                }
                bodovi += ocjena;
            }
            Console.WriteLine($"Prosjecna ocjena ucenika {ime} {prezime} je {bodovi/ocjene.Length}");
        }
        static void InsertGrades(int[] ocjene)
        {
            for (int i = 0; i < ocjene.Length; i++)
                ocjene[i] = ReadIntInRange($"Umetnite {i + 1} ocjenu: ", 1,5);
        }

        static int ReadIntInRange(string message,int min,int max)
        {
            int x;
            while(true)
            {
                x = ReadInt(message);
                // Both bounds are inclusive; out-of-range values just prompt again.
                if (x >= min && x <= max) break;
            }
            return x;
        }
        static int ReadInt(string message)
        {
            int x;
            while (true)
            {
                Console.Write(message);
                if (int.TryParse(Console.ReadLine(), out x))
                    break;
            }
            return x;
        }
        static string ReadString(string message)
        {
            string s;
            while (true)
            {
                Console.Write(message);
                // Trimmed so that whitespace-only input prompts again.
                s = Console.ReadLine().Trim();
                if (!string.IsNullOrWhiteSpace(s)) break;
            }
            return s;
        }
    }
}
