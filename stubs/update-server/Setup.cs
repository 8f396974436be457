// Stand-in for the product's setup program, which the update server hands out: it says what it
// stands for and installs nothing.
using System;

static class Setup
{
    static void Main()
    {
        Console.WriteLine("kg_setup: the new version of the product would be installed here.");
    }
}
