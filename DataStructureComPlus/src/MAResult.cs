/*
 * Holds one word's analysis as public mutable fields: the word, its root, prefix and suffix,
 * verb-form letters, stop-word data, morphology sections and word type. The full constructor fills
 * everything except the stop-word fields, which must be assigned directly afterwards if needed.
 * The empty constructor leaves strings as "" and numbers as 0, so no field is null unless a null
 * is passed in.
 */
using System;



namespace DataStructureComPlus

{

	/// <summary>
	/// A class which encapsulates the results gotten from the analysis process
	/// </summary>

	public class MAResult
	{

		#region Members



		/// <summary>

		/// Unique ID for the root

		/// </summary>
		///

		public int NodeID;



		/// <summary>

		/// Unique number for the word

		/// </summary>
		///

		public int RootID;



		/// <summary>

		/// The found triliteral root that is stripped.. (e.g. if the splitted root was "دروس", root will be stored as "درس")

		/// </summary>
		///

		public string Root;



		/// <summary>

		/// The original word under analysis

		/// </summary>
		///

		public string Word;



		/// <summary>

		/// Prefix

		/// </summary>
		///

		public string Sabka;



		/// <summary>

		/// Suffix

		/// </summary>
		///

		public string Lahka;



		/// <summary>
		/// Tasref which contains: [أ, ب, ي, ن, ت]
		/// That says the verb is present, past, future, command or with the passive voice
		/// </summary>
		///
		public string Tasref;



		/// <summary>

		/// Order of exact stop word

		/// </summary>
		///

		public int ExactStopWordID = 0;



		/// <summary>

		/// Exact stop word in the text that contains the key words

		/// </summary>
		///

		public string ExactStopWord = "";



		/// <summary>

		/// Order of noun stopword

		/// </summary>
		///

		public int NounStopWordID = 0;



		/// <summary>

		/// Noun stop word in the text that contains the key words for the name of the tool

		/// </summary>
		///

		public string NounStopWord = "";



		/// <summary>

		/// The Arabic morphology rules section

		/// </summary>

		public string BabSurafe = "";



		/// <summary>

		/// A further Arabic morphology rules section

		/// </summary>

		public string BabSwate = "";



		/// <summary>

		/// Type could be unknown, verb, noun or preposition (to be specified later)

		/// </summary>

		public string Type = "";



		#endregion Members



		/// <summary>
		/// Takes two ints and then eight strings in a fixed order. Because most parameters share
		/// the type string, swapping two of them still compiles and quietly stores values in the
		/// wrong fields.
		/// </summary>
		public MAResult(int ResultNodeID, int ResultRootID, string ResultRoot,

			string ResultWord, string ResultSabaka, string ResultLahaka, string ResultTasref,

			string ResultBabSurafe, string ResultBabSwate,

			string ResultType)
		{

			// Set unique number for the word to be read later..

			RootID = ResultRootID;



			// NodeID and RootID come from separate int parameters with no check, so the stored IDs
			// are only as right as the order in which callers pass them.
			NodeID = ResultNodeID;

			Root = ResultRoot;



			// Get the actually found word..

			Word = ResultWord;



			// Store the found attributes..

			Sabka = ResultSabaka;

			Lahka = ResultLahaka;

			Tasref = ResultTasref;



			BabSurafe = ResultBabSurafe;

			BabSwate = ResultBabSwate;



			// Every string argument, null included, is stored as given and replaces the ""
			// initializer of BabSurafe, BabSwate and Type.
			Type = ResultType;

		}



		/// <summary>
		/// Empty initializer
		/// </summary>
		///

		public MAResult()
		{

			// Set unique number for the word to be read later..

			RootID = 0;



			// BabSurafe, BabSwate and Type are not reset here, but they already hold "" from their
			// field initializers.
			NodeID = 0;

			Root = "";



			// Get the actually found word..

			Word = "";



			// Store the found attributes..

			Sabka = "";

			Lahka = "";

			Tasref = "";



			// Stop words Ids..
			ExactStopWordID = 0;
			ExactStopWord = "";

			NounStopWordID = 0;
			NounStopWord = "";

		}

	}

}
