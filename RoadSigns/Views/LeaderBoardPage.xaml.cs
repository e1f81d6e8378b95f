/*
 * Builds the leaderboard page. The constructor loads the XAML layout and sets the page title and
 * column header texts from the user's selected language through TranslationManager. It then fills
 * an observable collection with one hundred fixed LeaderboardEntry rows and makes the page its own
 * binding context, so the layout can bind to that collection. Setting the header texts also stores
 * the current language in the application's persisted properties and, when enabled, gives a short
 * vibration. LeaderboardEntry is the row type held by the collection.
 */
using RoadSigns.Translations;
using System;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LeaderBoardPage : ContentPage
    {
        /// <summary>
        /// Holds the rows shown by the page. Adding or removing items raises collection-change
        /// notifications. The property itself raises no change notification, though, so assigning a
        /// new collection after BindingContext is set is not seen by bindings already resolved
        /// against the old instance.
        /// </summary>
        public ObservableCollection<LeaderboardEntry> LeaderboardEntries { get; set; }

        /// <summary>
        /// The order of steps matters: first the layout, then the localised texts, then the data,
        /// then the binding context. This way any binding against this page finds
        /// LeaderboardEntries already filled when it is first evaluated.
        /// </summary>
        public LeaderBoardPage()
        {

            // Creates the XAML-defined elements, including the named labels that
            // setLanguageUponLoad writes to. Calling that method before this line would find those
            // label fields still null.
            InitializeComponent();
            // Reads the "LeaderBoardLabel" entry from the table for the user's selected language.
            // The same lookup supplies the three column headers in setLanguageUponLoad.
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["LeaderBoardLabel"];
            // The method is async void and is not awaited. It runs synchronously up to its first
            // await that does not complete at once, then control returns here. The constructor
            // carries on without waiting for the property save to finish.
            setLanguageUponLoad();

            // Sample data for the leaderboard
            LeaderboardEntries = new ObservableCollection<LeaderboardEntry>
        {
            new LeaderboardEntry { Place = 1, Name = "Alexander Volkov", Nationality = "Russian", Score = 100 },
                        new LeaderboardEntry { Place = 2, Name = "Isabella Rossi", Nationality = "Italian", Score = 101 },
            new LeaderboardEntry { Place = 3, Name = "Kenji Tanaka", Nationality = "Japanese", Score = 102 },
            new LeaderboardEntry { Place = 4, Name = "Sofia Müller", Nationality = "German", Score = 103 },
            new LeaderboardEntry { Place = 5, Name = "Liam O'Connell", Nationality = "Irish", Score = 104 },
            new LeaderboardEntry { Place = 6, Name = "Olivia Dubois", Nationality = "French", Score = 105 },
            new LeaderboardEntry { Place = 7, Name = "Ethan Chen", Nationality = "Chinese", Score = 106 },
            new LeaderboardEntry { Place = 8, Name = "Ava Silva", Nationality = "Portuguese", Score = 107 },
            new LeaderboardEntry { Place = 9, Name = "Noah Kim", Nationality = "Korean", Score = 108 },
            new LeaderboardEntry { Place = 10, Name = "Chloe Patel", Nationality = "Indian", Score = 109 },
            new LeaderboardEntry { Place = 11, Name = "Jackson Garcia", Nationality = "Spanish", Score = 110 },
            new LeaderboardEntry { Place = 12, Name = "Mia Hernandez", Nationality = "Mexican", Score = 111 },
            new LeaderboardEntry { Place = 13, Name = "Aiden Kowalski", Nationality = "Polish", Score = 112 },
            new LeaderboardEntry { Place = 14, Name = "Emily Novak", Nationality = "Czech", Score = 113 },
            new LeaderboardEntry { Place = 15, Name = "Owen Svensson", Nationality = "Swedish", Score = 114 },
            new LeaderboardEntry { Place = 16, Name = "Lily Nielsen", Nationality = "Danish", Score = 115 },
            new LeaderboardEntry { Place = 17, Name = "Carter Schmidt", Nationality = "Swiss", Score = 116 },
            new LeaderboardEntry { Place = 18, Name = "Madison Weber", Nationality = "Austrian", Score = 117 },
            new LeaderboardEntry { Place = 19, Name = "Grayson Müller", Nationality = "German", Score = 118 },
            new LeaderboardEntry { Place = 20, Name = "Ella Dubois", Nationality = "French", Score = 119 },
            new LeaderboardEntry { Place = 21, Name = "Caleb Dupont", Nationality = "French", Score = 120 },
            new LeaderboardEntry { Place = 22, Name = "Aubrey Costa", Nationality = "Brazilian", Score = 121 },
            new LeaderboardEntry { Place = 23, Name = "David Petrov", Nationality = "Bulgarian", Score = 122 },
            new LeaderboardEntry { Place = 24, Name = "Scarlett Popov", Nationality = "Russian", Score = 123 },
            new LeaderboardEntry { Place = 25, Name = "Samuel Horvat", Nationality = "Croatian", Score = 124 },
            new LeaderboardEntry { Place = 26, Name = "Addison Nguyen", Nationality = "Vietnamese", Score = 125 },
            new LeaderboardEntry { Place = 27, Name = "Josephine Schmidt", Nationality = "German", Score = 126 },
            new LeaderboardEntry { Place = 28, Name = "Matthew Dubois", Nationality = "French", Score = 127 },
            new LeaderboardEntry { Place = 29, Name = "Grace Silva", Nationality = "Portuguese", Score = 128 },
            new LeaderboardEntry { Place = 30, Name = "Daniel Kim", Nationality = "Korean", Score = 129 },
            new LeaderboardEntry { Place = 31, Name = "Emma Dubois", Nationality = "French", Score = 130 },
            new LeaderboardEntry { Place = 32, Name = "Michael Costa", Nationality = "Brazilian", Score = 131 },
            new LeaderboardEntry { Place = 33, Name = "Angelina Petrov", Nationality = "Bulgarian", Score = 132 },
            new LeaderboardEntry { Place = 34, Name = "Sebastian Popov", Nationality = "Russian", Score = 133 },
            new LeaderboardEntry { Place = 35, Name = "James Horvat", Nationality = "Croatian", Score = 134 },
            new LeaderboardEntry { Place = 36, Name = "Avery Nguyen", Nationality = "Vietnamese", Score = 135 },
            new LeaderboardEntry { Place = 37, Name = "Elizabeth Schmidt", Nationality = "German", Score = 136 },
            new LeaderboardEntry { Place = 38, Name = "Benjamin Dubois", Nationality = "French", Score = 137 },
            new LeaderboardEntry { Place = 39, Name = "Chloe Silva", Nationality = "Portuguese", Score = 138 },
            new LeaderboardEntry { Place = 40, Name = "Anthony Kim", Nationality = "Korean", Score = 139 },
            new LeaderboardEntry { Place = 41, Name = "Abigail Garcia", Nationality = "Spanish", Score = 140 },
            new LeaderboardEntry { Place = 42, Name = "Andrew Hernandez", Nationality = "Mexican", Score = 141 },
            new LeaderboardEntry { Place = 43, Name = "Madison Kowalski", Nationality = "Polish", Score = 142 },
            new LeaderboardEntry { Place = 44, Name = "Nicholas Novak", Nationality = "Czech", Score = 143 },
            new LeaderboardEntry { Place = 45, Name = "Sofia Svensson", Nationality = "Swedish", Score = 144 },
            new LeaderboardEntry { Place = 46, Name = "Elijah Nielsen", Nationality = "Danish", Score = 145 },
            new LeaderboardEntry { Place = 47, Name = "Victoria Schmidt", Nationality = "Swiss", Score = 146 },
            new LeaderboardEntry { Place = 48, Name = "Joshua Weber", Nationality = "Austrian", Score = 147 },
            new LeaderboardEntry { Place = 49, Name = "Natalie Müller", Nationality = "German", Score = 148 },
            new LeaderboardEntry { Place = 50, Name = "William Dubois", Nationality = "French", Score = 149 },
            new LeaderboardEntry { Place = 51, Name = "Daniel Garcia", Nationality = "Spanish", Score = 150 },
            new LeaderboardEntry { Place = 52, Name = "Harper Hernandez", Nationality = "Mexican", Score = 151 },
            new LeaderboardEntry { Place = 53, Name = "Samuel Kowalski", Nationality = "Polish", Score = 152 },
            new LeaderboardEntry { Place = 54, Name = "Ella Novak", Nationality = "Czech", Score = 153 },
            new LeaderboardEntry { Place = 55, Name = "Matthew Svensson", Nationality = "Swedish", Score = 154 },
            new LeaderboardEntry { Place = 56, Name = "Scarlett Nielsen", Nationality = "Danish", Score = 155 },
            new LeaderboardEntry { Place = 57, Name = "Grace Schmidt", Nationality = "Swiss", Score = 156 },
            new LeaderboardEntry { Place = 58, Name = "Isaac Weber", Nationality = "Austrian", Score = 157 },
            new LeaderboardEntry { Place = 59, Name = "Lily Müller", Nationality = "German", Score = 158 },
            new LeaderboardEntry { Place = 60, Name = "Carter Dubois", Nationality = "French", Score = 159 },
            new LeaderboardEntry { Place = 61, Name = "Aurora Silva", Nationality = "Portuguese", Score = 160 },
            new LeaderboardEntry { Place = 62, Name = "Julian Kim", Nationality = "Korean", Score = 161 },
            new LeaderboardEntry { Place = 63, Name = "Audrey Garcia", Nationality = "Spanish", Score = 162 },
            new LeaderboardEntry { Place = 64, Name = "Waylon Hernandez", Nationality = "Mexican", Score = 163 },
            new LeaderboardEntry { Place = 65, Name = "Paisley Kowalski", Nationality = "Polish", Score = 164 },
            new LeaderboardEntry { Place = 66, Name = "Kaylee Novak", Nationality = "Czech", Score = 165 },
            new LeaderboardEntry { Place = 67, Name = "Levi Svensson", Nationality = "Swedish", Score = 166 },
            new LeaderboardEntry { Place = 68, Name = "Lyla Nielsen", Nationality = "Danish", Score = 167 },
            new LeaderboardEntry { Place = 69, Name = "Elliana Schmidt", Nationality = "Swiss", Score = 168 },
            new LeaderboardEntry { Place = 70, Name = "Everett Weber", Nationality = "Austrian", Score = 169 },
            new LeaderboardEntry { Place = 71, Name = "Leo Müller", Nationality = "German", Score = 170 },
            new LeaderboardEntry { Place = 72, Name = "Hazel Dubois", Nationality = "French", Score = 171 },
            new LeaderboardEntry { Place = 73, Name = "Luna Silva", Nationality = "Portuguese", Score = 172 },
            new LeaderboardEntry { Place = 74, Name = "Easton Kim", Nationality = "Korean", Score = 173 },
            new LeaderboardEntry { Place = 75, Name = "Nova Garcia", Nationality = "Spanish", Score = 174 },
            new LeaderboardEntry { Place = 76, Name = "Dominic Hernandez", Nationality = "Mexican", Score = 175 },
            new LeaderboardEntry { Place = 77, Name = "Penelope Kowalski", Nationality = "Polish", Score = 176 },
            new LeaderboardEntry { Place = 78, Name = "Owen Novak", Nationality = "Czech", Score = 177 },
            new LeaderboardEntry { Place = 79, Name = "Aurora Svensson", Nationality = "Swedish", Score = 178 },
            new LeaderboardEntry { Place = 80, Name = "Gianna Nielsen", Nationality = "Danish", Score = 179 },
            new LeaderboardEntry { Place = 81, Name = "Gemma Schmidt", Nationality = "Swiss", Score = 180 },
            new LeaderboardEntry { Place = 82, Name = "Asher Weber", Nationality = "Austrian", Score = 181 },
            new LeaderboardEntry { Place = 83, Name = "Greyson Müller", Nationality = "German", Score = 182 },
            new LeaderboardEntry { Place = 84, Name = "Milo Dubois", Nationality = "French", Score = 183 },
            new LeaderboardEntry { Place = 85, Name = "Charlotte Silva", Nationality = "Portuguese", Score = 184 },
            new LeaderboardEntry { Place = 86, Name = "Kai Kim", Nationality = "Korean", Score = 185 },
            new LeaderboardEntry { Place = 87, Name = "Evelyn Garcia", Nationality = "Spanish", Score = 186 },
            new LeaderboardEntry { Place = 88, Name = "Amelia Hernandez", Nationality = "Mexican", Score = 187 },
            new LeaderboardEntry { Place = 89, Name = "Maya Kowalski", Nationality = "Polish", Score = 188 },
            new LeaderboardEntry { Place = 90, Name = "Mateo Novak", Nationality = "Czech", Score = 189 },
            new LeaderboardEntry { Place = 91, Name = "Eleanor Svensson", Nationality = "Swedish", Score = 190 },
            new LeaderboardEntry { Place = 92, Name = "Landon Nielsen", Nationality = "Danish", Score = 191 },
            new LeaderboardEntry { Place = 93, Name = "Aria Schmidt", Nationality = "Swiss", Score = 192 },
            new LeaderboardEntry { Place = 94, Name = "Julian Weber", Nationality = "Austrian", Score = 193 },
            new LeaderboardEntry { Place = 95, Name = "Hadley Müller", Nationality = "German", Score = 194 },
            new LeaderboardEntry { Place = 96, Name = "Iris Dubois", Nationality = "French", Score = 195 },
            new LeaderboardEntry { Place = 97, Name = "Willow Silva", Nationality = "Portuguese", Score = 196 },
            new LeaderboardEntry { Place = 98, Name = "Remi Kim", Nationality = "Korean", Score = 197 },
            new LeaderboardEntry { Place = 99, Name = "River Garcia", Nationality = "Spanish", Score = 198 },
            new LeaderboardEntry { Place = 100, Name = "Valentina Hernandez", Nationality = "Mexican", Score = 199 },
        };

            // By this point the collection holds 100 entries. Place runs from 1 to 100, and Score
            // is always Place plus 99, so place 1 has score 100 and place 100 has score 199.
            // Nothing here sorts or recomputes the entries, so the collection keeps insertion
            // order. Setting BindingContext last lets bindings on this page resolve
            // LeaderboardEntries against the already filled collection.
            BindingContext = this;
        }

        /// <summary>
        /// Sets the three column header labels to the selected language's strings and stores
        /// TranslationManager.currentLang in the application properties, then saves them. Because
        /// it is public it can be called again to refresh the headers. It does not touch the page
        /// Title, which only the constructor sets.
        /// </summary>
        public async void setLanguageUponLoad()
        {
            // When the static vibrate flag on AppFlyoutPage is set, this gives a 0.05 second (50
            // ms) vibration before the texts change. With the flag off, the method makes no
            // vibration.
            if (AppFlyoutPage.isVibrateMode)
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));

            // Each header calls getUserSelectedLanguageDictionaryKey again rather than reusing one
            // table. The keys "PlaceLabel", "NameLabel" and "ScoreLabel" must be present in each
            // language table for these headers to get their texts.
            PlaceLabel.Text= TranslationManager.getUserSelectedLanguageDictionaryKey()["PlaceLabel"];
            NameLabel.Text= TranslationManager.getUserSelectedLanguageDictionaryKey()["NameLabel"];
            ScoreLabel.Text= TranslationManager.getUserSelectedLanguageDictionaryKey()["ScoreLabel"];
            // Writes the language value under the "currentLang" key of
            // Application.Current.Properties, replacing any earlier value for that key. This only
            // changes the in-memory dictionary until the save below runs.
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            // Persists the whole Properties dictionary to storage, so the value set above is still
            // there after the app restarts. Because the caller in the constructor does not await
            // this method, page construction does not wait for the save.
            await Application.Current.SavePropertiesAsync();
        }
    }

    /// <summary>
    /// One row of the leaderboard, a plain property bag with public setters. It does not implement
    /// INotifyPropertyChanged, so changing a property on an entry already in the collection does
    /// not refresh a bound view. Replacing the item in the ObservableCollection does raise a change
    /// notification.
    /// </summary>
    public class LeaderboardEntry
    {
        /// <summary>
        /// Rank of the row. In the data the page builds it runs from 1 to 100 with no gaps or ties.
        /// </summary>
        public int Place { get; set; }
        public string Name { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// Stored independently of Place. Nothing in this file derives one from the other or checks
        /// that they agree.
        /// </summary>
        public int Score { get; set; }
    }
}
