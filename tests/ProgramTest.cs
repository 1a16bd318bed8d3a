/*
 * Runs the gallery program's entry point in a temporary folder of six empty files and checks its
 * three text outputs. Each output must have four lines, and line k of each must agree on index k
 * and on one image name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

public class ProgramTest
{
    [Fact]
    public void WritesInStepLinesForEachJpgOnly()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        foreach (var name in new[] { "b.jpg", "a.png", "c.jpg", "d.JPG", "e.jpeg", "notes.txt" })
            File.WriteAllText(Path.Combine(dir, name), "");
        Environment.CurrentDirectory = dir;
        // Empty input, so any console read by the program gets end of input instead of waiting.
        Console.SetIn(new StringReader(""));

        Assembly.Load("geradorGaleriaMobirise").EntryPoint!.Invoke(null, new object[] { new string[0] });

        var tiles = File.ReadAllLines(Path.Combine(dir, "galeria.txt"));
        var slides = File.ReadAllLines(Path.Combine(dir, "caroussel.txt"));
        var markers = File.ReadAllLines(Path.Combine(dir, "marcador.txt"));
        Assert.Equal(4, tiles.Length);
        Assert.Equal(4, slides.Length);
        Assert.Equal(4, markers.Length);
        var pictures = new string[4];
        for (int k = 0; k < 4; k++)
        {
            var tile = Regex.Match(tiles[k], @"data-slide-to=""(\d+)"".*thumb/([^""]+)""");
            Assert.Equal(k.ToString(), tile.Groups[1].Value);
            Assert.Contains($"data-slide-to=\"{k}\"", markers[k]);
            pictures[k] = tile.Groups[2].Value;
            Assert.Contains($"assets/images/{pictures[k]}\"", slides[k]);
        }
        // Sorting checks only which four names appear, not the order the program listed them in.
        Array.Sort(pictures);
        Assert.Equal(new[] { "b.jpg", "c.jpg", "d.JPG", "e.jpeg" }, pictures);
    }
}
