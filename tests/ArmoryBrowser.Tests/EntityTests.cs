/*
 * Checks the entity classes that wrap a character sheet's XML, using whole sheets read straight
 * from disk and small inline fragments for edge cases. No server is involved, so the class sits
 * outside the "armory" collection. The tests pin the parsing rules: a missing section gives null,
 * an empty list element gives an empty array, and the values checked stay as the attribute's text.
 */
using System;
using System.IO;
using System.Xml.Linq;
using ArmoryBrowser.Entities;
using Xunit;

namespace ArmoryBrowser.Tests
{
    public class EntityTests
    {
        static XElement Sheet(string realm, string character)
        {
            // Resolves from the test output folder, so the sheets directory must be copied beside
            // the assembly; a missing file makes XDocument.Load throw.
            return XDocument.Load(Path.Combine(AppContext.BaseDirectory, "sheets", realm, character + ".xml")).Root;
        }

        [Fact]
        public void AWholeSheetFillsEverySection()
        {
            CharacterPage page = new CharacterPage(Sheet("Campoalto", "Aldren"));

            Assert.Equal("es_es", page.Lang);
            Assert.Equal("character", page.TabInfo.Tab);
            Character character = page.CharacterInfo.Character;
            Assert.Equal("Orden del Alba", character.GuildName);
            Assert.Equal("http://armory.wow-europe.com/_models/", character.ModelBasePath.Value);

            CharacterTab tab = page.CharacterInfo.CharacterTab;
            // Lists are arrays: the sheet's two talent specs give length 2, and Professions and
            // Glyphs are indexed from zero.
            Assert.Equal(2, tab.TalentSpecs.Length);
            Assert.Equal("3412", tab.Pvp.Lifetimehonorablekills);
            Assert.Equal("Minería", tab.Professions[1].Name);
            Assert.Equal("31250", tab.CharacterBars.Health.Effective);
            Assert.Equal("190", tab.BaseStats.Strength.Base);
            Assert.Equal("40", tab.Resistances.Frost.Value);
            Assert.Equal("78", tab.Melee.Expertise.Rating);
            // Numbers come back as untouched strings, the negative weapon skill included.
            Assert.Equal("-1", tab.Ranged.WeaponSkill.Value);
            Assert.Equal("512", tab.Spell.BonusHealing);
            Assert.Equal("0", tab.Spell.HasteRating.Rating);
            Assert.Equal("414", tab.Defenses.Parry.Rating);
            Assert.Equal("Espada de la Vigilia", tab.Items.MainHand.Name);
            Assert.Equal("minor", tab.Glyphs[1].Type);

            Summary summary = page.CharacterInfo.Summary;
            Assert.Equal("4280", summary.Achievement.EarnedPoints);
            Assert.Equal("Mazmorras y bandas", summary.Category[2].Name);
            Assert.Equal("170", summary.Category[2].Achievement.Earned);
        }

        [Fact]
        public void AnAbsentSectionStaysNull()
        {
            // Only characterTab and its empty items exist, so each other section must come back
            // null rather than as an empty object.
            CharacterPage page = new CharacterPage(XElement.Parse("<page><characterInfo><characterTab><items/></characterTab></characterInfo></page>"));

            Assert.Null(page.TabInfo);
            Assert.Null(page.CharacterInfo.Character);
            Assert.Null(page.CharacterInfo.Summary);
            CharacterTab tab = page.CharacterInfo.CharacterTab;
            Assert.Null(tab.TalentSpecs);
            Assert.Null(tab.Professions);
            Assert.Null(tab.Glyphs);
            Assert.Null(tab.Melee);
            // Items differ from the null sections: its element is present but childless, giving an
            // empty collection.
            Assert.Empty(tab.Items);
        }

        [Fact]
        public void AnEmptyListElementGivesAnEmptyArray()
        {
            // Present but empty list elements give zero-length arrays, the counterpart of the null
            // that absent ones give.
            CharacterTab tab = new CharacterTab(XElement.Parse("<characterTab><talentSpecs/><professions/><glyphs/><items/></characterTab>"));

            Assert.Empty(tab.TalentSpecs);
            Assert.Empty(tab.Professions);
            Assert.Empty(tab.Glyphs);
        }

        [Theory]
        [InlineData("80", "wow-80")]
        [InlineData("70", "wow-70")]
        [InlineData("81", "wow")]
        public void PortraitUrlFollowsTheLevelBand(string level, string location)
        {
            // The portrait folder depends on level: 80 and 70 get their own band folder while 81
            // falls to the plain one; the file name joins genderId, raceId and classId, so 1, 4
            // and 11 give 1-4-11.gif.
            Character character = new Character(XElement.Parse(
                "<character level='" + level + "' genderId='1' raceId='4' classId='11'/>"));

            Assert.Equal("http://armory.wow-europe.com/_images/portraits/" + location + "/1-4-11.gif", character.PortraitUrl);
        }

        [Fact]
        public void NamedSlotsFindTheirItem()
        {
            ItemsCollection items = new CharacterPage(Sheet("Campoalto", "Mirela")).CharacterInfo.CharacterTab.Items;

            Assert.Equal("Capa de la Luna", items.Back.Name);
            Assert.Equal("Túnica del Claro", items.Chest.Name);
            // A slot with no item reads as null instead of throwing.
            Assert.Null(items.Wrists);
        }

        [Fact]
        public void TwoItemsInOneSlotThrow()
        {
            ItemsCollection items = new ItemsCollection(new[] {
                new Item(XElement.Parse("<item slot='10' name='a'/>")),
                new Item(XElement.Parse("<item slot='10' name='b'/>")) });

            // Both items claim slot 10, which Ring1 reads; construction succeeds and the exception
            // comes only when the slot is read.
            Assert.Throws<InvalidOperationException>(() => items.Ring1);
        }

        [Fact]
        public void IconPathsNameTheIconFile()
        {
            // Each kind builds its icon address from one attribute: items use the 51x51 jpg,
            // talent specs the 43x43 png, and professions the skill key with a small gif suffix.
            Assert.Equal("http://armory.wow-europe.com/wow-icons/_images/51x51/inv_helmet_138.jpg",
                new Item(XElement.Parse("<item icon='inv_helmet_138'/>")).IconPath);
            Assert.Equal("http://armory.wow-europe.com/wow-icons/_images/43x43/spell_nature_starfall.png",
                new TalentSpec(XElement.Parse("<talentSpec icon='spell_nature_starfall'/>")).IconPath);
            Assert.Equal("http://armory.wow-europe.com/_images/icons/professions/herbalism-sm.gif",
                new ProfessionsSkill(XElement.Parse("<skill key='herbalism'/>")).IconPath);
        }
    }
}
