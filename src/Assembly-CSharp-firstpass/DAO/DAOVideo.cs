/*
 * Holds one video record of 79 numeric and text values and moves it to and from tab-separated text
 * rows. fillTraductor reads a header row and fills an int array that maps each value's fixed slot
 * number to the header column holding it, or -1 when the column is absent. parseData then uses
 * that same array to read a data row, so rows may carry the columns in any order or leave some
 * out. formatData writes the values in the fixed slot order and getColumnNames writes the matching
 * header, giving text that fillTraductor and parseData can read back. Save and Delete hand the
 * instance to DAOExcel.Video.
 */
using DAO;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DAO{
    /// <summary>
    /// Derives from DAOData and overrides parseData, fillTraductor and formatData. Those three
    /// methods, getColumnNames and the copy constructor all list the same fields in the same order.
    /// parseData and fillTraductor share slot numbers only by walking that list in step, so adding,
    /// removing or reordering a field means changing all five places together.
    /// </summary>
    public class Video : DAOData
    {
        //Atributes
        long _Id=0; //IDTable
        
        //Auto generated part
        long _Id_savegame=0; // IDSAVE
        /// <summary>
        /// Like the other long fields it starts at 0, and formatData writes that 0 for a value that
        /// was never set.
        /// </summary>
        long _Id_channel=0; // CDCHANNEL
        long _Id_youtuber=0; // CDYOUTUBER
        long _Video_type=0; // VIDEOTYPE
        /// <summary>
        /// Starts as null rather than empty, like the other two text fields. formatData then writes
        /// an empty column for it, because StringBuilder.Append adds nothing for a null string.
        /// </summary>
        String _Title; // TITLE
        long _Status=0; // STATUS
        long _Views=0; // VIEWS
        long _Subscribers=0; // SUBSCRIBERS
        long _Likes=0; // LIKES
        long _Dislikes=0; // DISLIKES
        long _Extra_id=0; // EXTRAID
        long _Channel_type=0; // CHANNELTYPE
        /// <summary>
        /// formatData writes float values such as this one through StringBuilder.Append(float),
        /// which formats with the current culture. That setting decides the decimal separator in
        /// the saved text.
        /// </summary>
        float _Money=0; // MONEY
        float _Score_script=0; // SCORE_SCRIPT
        float _Score_acting=0; // SCORE_ACTING
        float _Score_audio=0; // SCORE_AUDIO
        float _Score_video=0; // SCORE_VIDEO
        float _Score_edition=0; // SCORE_EDITION
        float _Render_time=0; // RENDER_TIME
        float _Upload_time=0; // UPLOAD_TIME
        float _Published_time=0; // PUBLISHED_TIME
        float _Start_phase_time=0; // START_PHASE_TIME
        float _Subscribers_views=0; // SUBSCRIBERS_VIEWS
        float _Like_ratio_external_factor=0; // LIKE_RATIO_EXTERNAL_FACTOR
        float _Like_ratio=0; // LIKE_RATIO
        float _Video_age=0; // VIDEO_AGE
        long _Last_total_views=0; // LST_TOTAL_VIEWS
        /// <summary>
        /// Kept as a single text column. formatData writes it as it stands, so it must not contain
        /// a tab, or every column after it shifts when the row is parsed again.
        /// </summary>
        String _Progress_values; // PROGRESS_VALUES
        /// <summary>
        /// Follows the same rules as Progress_values: it is null by default, written as it stands,
        /// and read back with parsestring.
        /// </summary>
        String _Views_graf; // VIEWS_GRAF
        long _Video_effects=0; // VIDEO_EFFECTS
        long _Audio_effects=0; // AUDIO_EFFECTS
        long _Num_clips=0; // NUM_CLIPS
        long _Id_group_pc=0; // IDGROUPPC
        long _Puntos_puzzle_edicion=0; // PUNTOSPUZLE
        float _Virality=0; // VIRALITY
        long _Starting_trending_1=0; // STARTING_TRENDING_1
        long _Starting_trending_2=0; // STARTING_TRENDING_2
        float _Trending_video_type=0; // TRENDING_VIDEO_TYPE
        long _Last_subscribers_views=0; // LAST_SUBSCRIBERS_VIEWS
        float _Promo_factor=0; // PROMO_FACTOR
        float _Target_knowledge_entertainment=0; // TKE
        float _Target_serious_humour=0; // TSH
        float _Target_age=0; // TAG
        float _Target_sex=0; // TSEX
        float _Target_adequation=0; // TADEQUA
        long _Cam_resolution=0; // CAM_RESOL
        long _Mic_filter=0; // MIC_FILTER
        long _Mic_recording=0; // MIC_RECORD
        long _Energy_points=0; // EN_POINTS
        long _Render_points=0; // RND_POINTS
        float _Total_score_contents=0; // TOTAL_CON
        float _Total_score_quality=0; // TOTAL_QUA
        float _Total_score_edition=0; // TOTAL_EDI
        float _Rendered_time=0; // REND_TIME
        float _Uploaded_time=0; // UPLOAD_TIME
        float _Money_crowdfunding=0; // CROW_MONEY
        float _Interest=0; // INTEREST
        long _Automatic=0; // AUTO
        long _Publish_asap=0; // DUPLOAD_ASAP
        long _Copyright=0; // COPYRIGHT
        long _Strike=0; // STRIKE
        long _Strike_fixed=0; // STRIKFIXED
        long _Views_organic=0; // VORG
        long _Views_subcribers=0; // VSUBS
        long _Id_interviewed=0; // ENTREVIST
        long _Scene=0; // SCENE
        float _Publish_date=0; // PUB_DATE
        float _Absolute_score=0; // ABSSCORE
        float _Percent_score=0; // SERCENTSCORE
        long _Extra_id2=0; // EXTRAID2
        long _Croma=0; // CROMA
        long _Extra_id3=0; // EXTRAID3
        long _Collaborator_extra=0; // COLLABEXTRA
        long _Num_likes_comments=0; // NUM_LIKES_COMM
        long _Colab_interest=0; // COLAB_INTEREST
        long _Money_spent=0; // MONEY_SPENT
        long _Reply_comments=0; // REPLY_COMMENTS
        /// <summary>
        /// Last field in the slot order that all the row methods share; it is slot 78.
        /// </summary>
        float _Bufmodificator=0; // BUFMODIFICATOR

        /// <summary>
        /// Leaves every field at its declared default: 0 for numbers and null for Title,
        /// Progress_values and Views_graf. Id therefore starts unassigned and can still be set
        /// once.
        /// </summary>
        public Video():base()
        {}

		

        /// <summary>
        /// Copies every value from o through its public getters into this instance's backing
        /// fields. o must not be null, because the first getter call would then throw
        /// NullReferenceException. Strings are shared references, which causes no trouble because
        /// .NET strings are immutable.
        /// </summary>
        public Video(Video o):base()
        {
            // Writes _Id directly, so a nonzero source Id is carried over without going through
            // the setter, which would throw if this instance already had an Id.
            _Id=o.Id;
            _Id_savegame=o.Id_savegame;
            _Id_channel=o.Id_channel;
            _Id_youtuber=o.Id_youtuber;
            _Video_type=o.Video_type;
            _Title=o.Title;
            _Status=o.Status;
            _Views=o.Views;
            _Subscribers=o.Subscribers;
            _Likes=o.Likes;
            _Dislikes=o.Dislikes;
            _Extra_id=o.Extra_id;
            _Channel_type=o.Channel_type;
            _Money=o.Money;
            _Score_script=o.Score_script;
            _Score_acting=o.Score_acting;
            _Score_audio=o.Score_audio;
            _Score_video=o.Score_video;
            _Score_edition=o.Score_edition;
            _Render_time=o.Render_time;
            _Upload_time=o.Upload_time;
            _Published_time=o.Published_time;
            _Start_phase_time=o.Start_phase_time;
            _Subscribers_views=o.Subscribers_views;
            _Like_ratio_external_factor=o.Like_ratio_external_factor;
            _Like_ratio=o.Like_ratio;
            _Video_age=o.Video_age;
            _Last_total_views=o.Last_total_views;
            _Progress_values=o.Progress_values;
            _Views_graf=o.Views_graf;
            _Video_effects=o.Video_effects;
            _Audio_effects=o.Audio_effects;
            _Num_clips=o.Num_clips;
            _Id_group_pc=o.Id_group_pc;
            _Puntos_puzzle_edicion=o.Puntos_puzzle_edicion;
            _Virality=o.Virality;
            _Starting_trending_1=o.Starting_trending_1;
            _Starting_trending_2=o.Starting_trending_2;
            _Trending_video_type=o.Trending_video_type;
            _Last_subscribers_views=o.Last_subscribers_views;
            _Promo_factor=o.Promo_factor;
            _Target_knowledge_entertainment=o.Target_knowledge_entertainment;
            _Target_serious_humour=o.Target_serious_humour;
            _Target_age=o.Target_age;
            _Target_sex=o.Target_sex;
            _Target_adequation=o.Target_adequation;
            _Cam_resolution=o.Cam_resolution;
            _Mic_filter=o.Mic_filter;
            _Mic_recording=o.Mic_recording;
            _Energy_points=o.Energy_points;
            _Render_points=o.Render_points;
            _Total_score_contents=o.Total_score_contents;
            _Total_score_quality=o.Total_score_quality;
            _Total_score_edition=o.Total_score_edition;
            _Rendered_time=o.Rendered_time;
            _Uploaded_time=o.Uploaded_time;
            _Money_crowdfunding=o.Money_crowdfunding;
            _Interest=o.Interest;
            _Automatic=o.Automatic;
            _Publish_asap=o.Publish_asap;
            _Copyright=o.Copyright;
            _Strike=o.Strike;
            _Strike_fixed=o.Strike_fixed;
            _Views_organic=o.Views_organic;
            _Views_subcribers=o.Views_subcribers;
            _Id_interviewed=o.Id_interviewed;
            _Scene=o.Scene;
            _Publish_date=o.Publish_date;
            _Absolute_score=o.Absolute_score;
            _Percent_score=o.Percent_score;
            _Extra_id2=o.Extra_id2;
            _Croma=o.Croma;
            _Extra_id3=o.Extra_id3;
            _Collaborator_extra=o.Collaborator_extra;
            _Num_likes_comments=o.Num_likes_comments;
            _Colab_interest=o.Colab_interest;
            _Money_spent=o.Money_spent;
            _Reply_comments=o.Reply_comments;
            // Last copied value. The copy does not use traductor slots, but its field list must
            // still be kept complete by hand when a field is added.
            _Bufmodificator=o.Bufmodificator;
        }


        // Getters and Setters
        /**
*
*Primarykey Field, If update,, and field is set again will be updated
*/
        public long Id
        {
            // Returns 0 until an Id has been assigned by the setter, autoincrement, parseData or
            // the copy constructor.
            get { return _Id; }
            set {
                // A value is accepted only while _Id is still 0. After that, any assignment throws
                // ArgumentException, even one that repeats the current value: with Id 5, setting 5
                // again throws. Setting 0 while unassigned is allowed and leaves the record
                // unassigned.
                if (_Id == 0)
                {
                    _Id = value;
                }else
                {
                    // Thrown before any change is made, so _Id keeps its old value.
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
                }
            }
        }

        public long Id_savegame
        {
            get { return _Id_savegame;}
            // From here on the setters have no checks; any value, including negatives, is stored
            // as given.
            set {_Id_savegame = value;}
        }


        public long Id_channel
        {
            get { return _Id_channel;}
            set {_Id_channel = value;}
        }


        public long Id_youtuber
        {
            get { return _Id_youtuber;}
            set {_Id_youtuber = value;}
        }


        public long Video_type
        {
            get { return _Video_type;}
            set {_Video_type = value;}
        }


        public string Title
        {
            // Returns null for a new instance until a title is set, copied or parsed.
            get { return _Title;}
            set {_Title = value;}
        }


        public long Status
        {
            get { return _Status;}
            set {_Status = value;}
        }


        public long Views
        {
            get { return _Views;}
            set {_Views = value;}
        }


        public long Subscribers
        {
            get { return _Subscribers;}
            set {_Subscribers = value;}
        }


        public long Likes
        {
            get { return _Likes;}
            set {_Likes = value;}
        }


        public long Dislikes
        {
            get { return _Dislikes;}
            set {_Dislikes = value;}
        }


        public long Extra_id
        {
            get { return _Extra_id;}
            set {_Extra_id = value;}
        }


        public long Channel_type
        {
            get { return _Channel_type;}
            set {_Channel_type = value;}
        }


        public float Money
        {
            get { return _Money;}
            set {_Money = value;}
        }


        public float Score_script
        {
            get { return _Score_script;}
            set {_Score_script = value;}
        }


        public float Score_acting
        {
            get { return _Score_acting;}
            set {_Score_acting = value;}
        }


        public float Score_audio
        {
            get { return _Score_audio;}
            set {_Score_audio = value;}
        }


        public float Score_video
        {
            get { return _Score_video;}
            set {_Score_video = value;}
        }


        public float Score_edition
        {
            get { return _Score_edition;}
            set {_Score_edition = value;}
        }


        public float Render_time
        {
            get { return _Render_time;}
            set {_Render_time = value;}
        }


        public float Upload_time
        {
            get { return _Upload_time;}
            set {_Upload_time = value;}
        }


        public float Published_time
        {
            get { return _Published_time;}
            set {_Published_time = value;}
        }


        public float Start_phase_time
        {
            get { return _Start_phase_time;}
            set {_Start_phase_time = value;}
        }


        public float Subscribers_views
        {
            get { return _Subscribers_views;}
            set {_Subscribers_views = value;}
        }


        public float Like_ratio_external_factor
        {
            get { return _Like_ratio_external_factor;}
            set {_Like_ratio_external_factor = value;}
        }


        public float Like_ratio
        {
            get { return _Like_ratio;}
            set {_Like_ratio = value;}
        }


        public float Video_age
        {
            get { return _Video_age;}
            set {_Video_age = value;}
        }


        public long Last_total_views
        {
            get { return _Last_total_views;}
            set {_Last_total_views = value;}
        }


        public string Progress_values
        {
            // Returns null until the value is set, copied or parsed.
            get { return _Progress_values;}
            set {_Progress_values = value;}
        }


        public string Views_graf
        {
            get { return _Views_graf;}
            set {_Views_graf = value;}
        }


        public long Video_effects
        {
            get { return _Video_effects;}
            set {_Video_effects = value;}
        }


        public long Audio_effects
        {
            get { return _Audio_effects;}
            set {_Audio_effects = value;}
        }


        public long Num_clips
        {
            get { return _Num_clips;}
            set {_Num_clips = value;}
        }


        public long Id_group_pc
        {
            get { return _Id_group_pc;}
            set {_Id_group_pc = value;}
        }


        public long Puntos_puzzle_edicion
        {
            get { return _Puntos_puzzle_edicion;}
            set {_Puntos_puzzle_edicion = value;}
        }


        public float Virality
        {
            get { return _Virality;}
            set {_Virality = value;}
        }


        public long Starting_trending_1
        {
            get { return _Starting_trending_1;}
            set {_Starting_trending_1 = value;}
        }


        public long Starting_trending_2
        {
            get { return _Starting_trending_2;}
            set {_Starting_trending_2 = value;}
        }


        public float Trending_video_type
        {
            get { return _Trending_video_type;}
            set {_Trending_video_type = value;}
        }


        public long Last_subscribers_views
        {
            get { return _Last_subscribers_views;}
            set {_Last_subscribers_views = value;}
        }


        public float Promo_factor
        {
            get { return _Promo_factor;}
            set {_Promo_factor = value;}
        }


        public float Target_knowledge_entertainment
        {
            get { return _Target_knowledge_entertainment;}
            set {_Target_knowledge_entertainment = value;}
        }


        public float Target_serious_humour
        {
            get { return _Target_serious_humour;}
            set {_Target_serious_humour = value;}
        }


        public float Target_age
        {
            get { return _Target_age;}
            set {_Target_age = value;}
        }


        public float Target_sex
        {
            get { return _Target_sex;}
            set {_Target_sex = value;}
        }


        public float Target_adequation
        {
            get { return _Target_adequation;}
            set {_Target_adequation = value;}
        }


        public long Cam_resolution
        {
            get { return _Cam_resolution;}
            set {_Cam_resolution = value;}
        }


        public long Mic_filter
        {
            get { return _Mic_filter;}
            set {_Mic_filter = value;}
        }


        public long Mic_recording
        {
            get { return _Mic_recording;}
            set {_Mic_recording = value;}
        }


        public long Energy_points
        {
            get { return _Energy_points;}
            set {_Energy_points = value;}
        }


        public long Render_points
        {
            get { return _Render_points;}
            set {_Render_points = value;}
        }


        public float Total_score_contents
        {
            get { return _Total_score_contents;}
            set {_Total_score_contents = value;}
        }


        public float Total_score_quality
        {
            get { return _Total_score_quality;}
            set {_Total_score_quality = value;}
        }


        public float Total_score_edition
        {
            get { return _Total_score_edition;}
            set {_Total_score_edition = value;}
        }


        public float Rendered_time
        {
            get { return _Rendered_time;}
            set {_Rendered_time = value;}
        }


        public float Uploaded_time
        {
            get { return _Uploaded_time;}
            set {_Uploaded_time = value;}
        }


        public float Money_crowdfunding
        {
            get { return _Money_crowdfunding;}
            set {_Money_crowdfunding = value;}
        }


        public float Interest
        {
            get { return _Interest;}
            set {_Interest = value;}
        }


        public long Automatic
        {
            get { return _Automatic;}
            set {_Automatic = value;}
        }


        public long Publish_asap
        {
            get { return _Publish_asap;}
            set {_Publish_asap = value;}
        }


        public long Copyright
        {
            get { return _Copyright;}
            set {_Copyright = value;}
        }


        public long Strike
        {
            get { return _Strike;}
            set {_Strike = value;}
        }


        public long Strike_fixed
        {
            get { return _Strike_fixed;}
            set {_Strike_fixed = value;}
        }


        public long Views_organic
        {
            get { return _Views_organic;}
            set {_Views_organic = value;}
        }


        public long Views_subcribers
        {
            get { return _Views_subcribers;}
            set {_Views_subcribers = value;}
        }


        public long Id_interviewed
        {
            get { return _Id_interviewed;}
            set {_Id_interviewed = value;}
        }


        public long Scene
        {
            get { return _Scene;}
            set {_Scene = value;}
        }


        public float Publish_date
        {
            get { return _Publish_date;}
            set {_Publish_date = value;}
        }


        public float Absolute_score
        {
            get { return _Absolute_score;}
            set {_Absolute_score = value;}
        }


        public float Percent_score
        {
            get { return _Percent_score;}
            set {_Percent_score = value;}
        }


        public long Extra_id2
        {
            get { return _Extra_id2;}
            set {_Extra_id2 = value;}
        }


        public long Croma
        {
            get { return _Croma;}
            set {_Croma = value;}
        }


        public long Extra_id3
        {
            get { return _Extra_id3;}
            set {_Extra_id3 = value;}
        }


        public long Collaborator_extra
        {
            get { return _Collaborator_extra;}
            set {_Collaborator_extra = value;}
        }


        public long Num_likes_comments
        {
            get { return _Num_likes_comments;}
            set {_Num_likes_comments = value;}
        }


        public long Colab_interest
        {
            get { return _Colab_interest;}
            set {_Colab_interest = value;}
        }


        public long Money_spent
        {
            get { return _Money_spent;}
            set {_Money_spent = value;}
        }


        public long Reply_comments
        {
            get { return _Reply_comments;}
            set {_Reply_comments = value;}
        }


        public float Bufmodificator
        {
            get { return _Bufmodificator;}
            set {_Bufmodificator = value;}
        }


        //Functions
        /// <summary>
        /// Saves current data
        /// </summary>
        public void Save()
        {
            // Passes this instance and the flag true to DAOExcel.Video.save. Storage happens
            // there, not in this class.
            DAOExcel.Video.save(this, true);
        }

        /// <summary>
        /// Deletes current data
        /// </summary>
        public void Delete()
        {
            // Passes this instance to DAOExcel.Video.Delete; the removal itself happens there.
            DAOExcel.Video.Delete(this);
        }

        /// <summary>
        /// Reads one data row using the slot-to-column map that fillTraductor built. traductor
        /// needs at least 79 entries, because slots 0 through 78 are read in fixed order, and every
        /// non-negative entry must be a valid index into the split row. A slot holding -1 is
        /// skipped and its field keeps the value it had, so parsing into an existing instance
        /// overwrites only the columns present in the header. Returns false with no field changed
        /// when the row is too short, and true otherwise.
        /// </summary>
        public override bool parseData(String tsv,int[] traductor,int numberOfFields)
        {
            // Split keeps empty entries, so two tabs in a row give an empty string. A row that
            // ends in a tab, as formatData writes it, gives one extra empty element at the end: 79
            // values plus the trailing tab give 80 elements. The row is not trimmed, so a trailing
            // carriage return stays in the last element.
            string[] fields=tsv.Split('\t');
            
            // This is the only length check. With numberOfFields taken from a 79-column header, a
            // row from formatData (80 elements) passes, while a row holding only 50 values fails.
            if (fields.Length < numberOfFields)
            {

                // Uses Unity rich-text color tags and reports the actual count, then the expected
                // count, for example 50 then 79.
                Debug.Log("<color=yellow>Wrong parse data Video " + fields.Length + " " + numberOfFields + "</color>");
                return false;
            }

        // trans_counter is the slot number. It must advance exactly once per field, in the same
        // order as fillTraductor, or every later field reads another field's column.
        int trans_counter=0;

            // Slot 0 is Id. Because _Id is written directly, a row can replace an Id that is
            // already assigned without triggering the setter's exception.
            if (traductor[trans_counter]>=0)
            	_Id=parselong(fields[traductor[trans_counter]]);
            
            
            trans_counter++;

            //Autogenerated part 
            
            	if (traductor[trans_counter]>=0)
            		_Id_savegame=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slot 2, Id_channel. Every block from here on follows the same pattern: if
            	// traductor holds a column index for this slot, read that column; then advance the
            	// slot number whether or not a value was read.
            	if (traductor[trans_counter]>=0)
            		_Id_channel=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Id_youtuber=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Video_type=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slot 5, Title, is the first of the three text fields and uses parsestring. Each
            	// block picks its parser by the field's declared type: parselong for long fields
            	// and parsefloat for float fields.
            	if (traductor[trans_counter]>=0)
            		_Title=parsestring(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Status=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Views=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Subscribers=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Likes=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Dislikes=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Extra_id=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Channel_type=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slot 13, Money, begins a run of float fields that lasts through slot 26, so
            	// every block from here to Video_age uses parsefloat.
            	if (traductor[trans_counter]>=0)
            		_Money=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Score_script=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Score_acting=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Score_audio=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Score_video=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Score_edition=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Render_time=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Upload_time=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Published_time=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Start_phase_time=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Subscribers_views=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Like_ratio_external_factor=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Like_ratio=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Video_age=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slot 27, Last_total_views, switches back to parselong after the float run.
            	if (traductor[trans_counter]>=0)
            		_Last_total_views=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slots 28 and 29, Progress_values and Views_graf, are the other two text fields
            	// read with parsestring.
            	if (traductor[trans_counter]>=0)
            		_Progress_values=parsestring(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Views_graf=parsestring(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Video_effects=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Audio_effects=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Num_clips=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Id_group_pc=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Puntos_puzzle_edicion=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Among slots 30 to 39, only 35 (Virality) and 38 (Trending_video_type) are
            	// floats; the others are longs. The parser therefore has to be checked block by
            	// block.
            	if (traductor[trans_counter]>=0)
            		_Virality=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Starting_trending_1=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Starting_trending_2=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Trending_video_type=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Last_subscribers_views=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slots 40 to 45, from Promo_factor through Target_adequation, are all floats.
            	if (traductor[trans_counter]>=0)
            		_Promo_factor=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Target_knowledge_entertainment=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Target_serious_humour=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Target_age=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Target_sex=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Target_adequation=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slots 46 to 50 are long fields read with parselong.
            	if (traductor[trans_counter]>=0)
            		_Cam_resolution=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Mic_filter=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Mic_recording=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Energy_points=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Render_points=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slots 51 to 57 are floats again, ending with Interest.
            	if (traductor[trans_counter]>=0)
            		_Total_score_contents=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Total_score_quality=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Total_score_edition=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Rendered_time=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Uploaded_time=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Money_crowdfunding=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Interest=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slots 58 to 66, from Automatic through Scene, are long fields.
            	if (traductor[trans_counter]>=0)
            		_Automatic=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Publish_asap=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Copyright=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Strike=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Strike_fixed=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Views_organic=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Views_subcribers=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Id_interviewed=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Scene=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slots 67 to 69 are floats, slots 70 to 77 are longs, and the final slot 78 is a
            	// float.
            	if (traductor[trans_counter]>=0)
            		_Publish_date=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Absolute_score=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Percent_score=parsefloat(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Extra_id2=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Croma=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Extra_id3=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Collaborator_extra=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Num_likes_comments=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Colab_interest=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Money_spent=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	if (traductor[trans_counter]>=0)
            		_Reply_comments=parselong(fields[traductor[trans_counter]]);

            
            trans_counter++;

            
            	// Slot 78, Bufmodificator, is the last slot. A traductor with fewer than 79
            	// entries throws IndexOutOfRangeException here or earlier.
            	if (traductor[trans_counter]>=0)
            		_Bufmodificator=parsefloat(fields[traductor[trans_counter]]);

            
            // The counter ends at 79 and is not used again. The increment keeps this block shaped
            // like the others, so a new field can be appended below in the same pattern.
            trans_counter++;

            // true reflects only the length check. What happens with malformed text is decided
            // inside parselong, parsefloat and parsestring.
            return true;
        }

        //Funcion for id autoIncrement 

		// Me devuelve uno mas del valor recibido si esta libre o el siguiente libre

        public long autoincrement(long au)
        {
			// au is the next free id the caller offers. An unassigned record takes au as its Id,
			// and the caller gets au+1 back: with au 10, Id becomes 10 and 11 is returned. A
			// record that already has an Id keeps it and returns the larger of au and Id+1: Id 15
			// with au 10 returns 16, and Id 7 with au 10 returns 10. Passing each returned value
			// on to the next record across a table ends with a value above every Id in it.
			if (_Id == 0)
			{
				// Post-increment: _Id receives the old au and only the local copy grows, so the
				// return below hands back the next value.
				_Id = au++;
			}else
			{
				// This branch can only raise au; an Id below au leaves it unchanged.
				if (_Id>=au)  au=_Id+1;
			}
            return au;
        }

        /// <summary>
        /// Throw a string with the tab separated header. Returns the number of fields Needed to fill the data
		/// Generator just uses campos.split()
        /// </summary>
        /// <param name="campos"></param>
        /// <param name="traductor"></param>
        /// <returns></returns>
        public override int fillTraductor(String campos,int[] traductor)
        {
        // Trim removes whitespace at both ends, including the trailing tab that getColumnNames
        // writes and any line ending. So no empty name is left at the end: a header of 79 names
        // plus a tab becomes 79 elements. Only the two ends of the whole line are trimmed, not
        // each name.
        string[] fields=campos.Trim().Split('\t');
        // The list exists only for IndexOf. IndexOf returns the first matching position, so with a
        // duplicated name the first column wins, and it returns -1 when the name is absent.
        List<string> listHeader=new List<string>(fields);
        // Every entry of traductor is reset to -1, including any beyond the 79 slots filled below,
        // so no mapping from an earlier header survives.
        for(int c=0;c<traductor.Length;c++)
        {
            traductor[c]=-1;
                
        }

		// Slots are filled in the same order that parseData reads them. A slot's number comes only
		// from that order, not from the name.
		int trans_counter=0;

        // With a header from getColumnNames, each name sits at its own slot number, so slot 0 maps
        // to column 0, slot 1 to column 1, and so on. A header that put Title first would instead
        // give traductor[5] = 0 and traductor[0] = 1 if Id came next.
        traductor[trans_counter]=listHeader.IndexOf("Id");
        
        
        trans_counter++;

//AUTOGENERATED BELOW

        traductor[trans_counter]=listHeader.IndexOf("Id_savegame");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Id_channel");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Id_youtuber");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Video_type");
        
        
        trans_counter++;

        // Slot 5 is looked up by the exact, case-sensitive text Title. A header that writes title,
        // or Title with a trailing space, leaves this slot at -1, and parseData then skips the
        // field.
        traductor[trans_counter]=listHeader.IndexOf("Title");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Status");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Views");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Subscribers");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Likes");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Dislikes");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Extra_id");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Channel_type");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Money");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Score_script");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Score_acting");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Score_audio");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Score_video");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Score_edition");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Render_time");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Upload_time");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Published_time");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Start_phase_time");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Subscribers_views");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Like_ratio_external_factor");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Like_ratio");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Video_age");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Last_total_views");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Progress_values");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Views_graf");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Video_effects");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Audio_effects");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Num_clips");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Id_group_pc");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Puntos_puzzle_edicion");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Virality");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Starting_trending_1");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Starting_trending_2");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Trending_video_type");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Last_subscribers_views");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Promo_factor");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Target_knowledge_entertainment");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Target_serious_humour");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Target_age");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Target_sex");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Target_adequation");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Cam_resolution");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Mic_filter");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Mic_recording");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Energy_points");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Render_points");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Total_score_contents");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Total_score_quality");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Total_score_edition");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Rendered_time");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Uploaded_time");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Money_crowdfunding");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Interest");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Automatic");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Publish_asap");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Copyright");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Strike");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Strike_fixed");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Views_organic");
        
        
        trans_counter++;

        // The lookup text must equal the header text exactly, Views_subcribers included, or the
        // slot stays at -1.
        traductor[trans_counter]=listHeader.IndexOf("Views_subcribers");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Id_interviewed");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Scene");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Publish_date");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Absolute_score");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Percent_score");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Extra_id2");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Croma");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Extra_id3");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Collaborator_extra");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Num_likes_comments");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Colab_interest");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Money_spent");
        
        
        trans_counter++;

        traductor[trans_counter]=listHeader.IndexOf("Reply_comments");
        
        
        trans_counter++;

        // Slot 78 is the last lookup. traductor must have at least 79 entries, or this assignment
        // or an earlier one throws IndexOutOfRangeException.
        traductor[trans_counter]=listHeader.IndexOf("Bufmodificator");
        
        
        // The returned count is the number of header columns after trimming, not the number of
        // slots matched: a header with 85 names returns 85 even if only 79 are known. A caller
        // that passes it to parseData as numberOfFields makes rows shorter than the header fail.
        trans_counter++;

// GENERATOR GENERATED SOURCE - UPPER CODE MANUALLY GENERATED  

		return listHeader.Count;
        }
        
        /// <summary>
        /// Store this instance into a tab separated string.
        /// </summary>
        /// <returns>Return the stored instance</returns>
        public override string formatData()
        {
            // Values are written in slot order, each followed by a tab, so the row ends with a tab
            // and lines up column by column with getColumnNames. No escaping is done: a tab inside
            // Title, Progress_values or Views_graf adds columns and shifts everything after it
            // when the row is read back.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Id comes first, matching slot 0; an unassigned record writes 0.
			sb.Append(_Id);
			sb.Append('\t');

//AUTOGENERATED BELOW

			sb.Append(_Id_savegame);
			sb.Append('\t');
			

			sb.Append(_Id_channel);
			sb.Append('\t');
			

			sb.Append(_Id_youtuber);
			sb.Append('\t');
			

			sb.Append(_Video_type);
			sb.Append('\t');
			

			// A null Title appends nothing and leaves an empty column between two tabs.
			sb.Append(_Title);
			sb.Append('\t');
			

			sb.Append(_Status);
			sb.Append('\t');
			

			sb.Append(_Views);
			sb.Append('\t');
			

			sb.Append(_Subscribers);
			sb.Append('\t');
			

			sb.Append(_Likes);
			sb.Append('\t');
			

			sb.Append(_Dislikes);
			sb.Append('\t');
			

			sb.Append(_Extra_id);
			sb.Append('\t');
			

			sb.Append(_Channel_type);
			sb.Append('\t');
			

			// Longs are written as plain integers. Floats such as Money use the current culture's
			// float formatting, which decides the decimal separator and, for very large or very
			// small values, exponent notation.
			sb.Append(_Money);
			sb.Append('\t');
			

			sb.Append(_Score_script);
			sb.Append('\t');
			

			sb.Append(_Score_acting);
			sb.Append('\t');
			

			sb.Append(_Score_audio);
			sb.Append('\t');
			

			sb.Append(_Score_video);
			sb.Append('\t');
			

			sb.Append(_Score_edition);
			sb.Append('\t');
			

			sb.Append(_Render_time);
			sb.Append('\t');
			

			sb.Append(_Upload_time);
			sb.Append('\t');
			

			sb.Append(_Published_time);
			sb.Append('\t');
			

			sb.Append(_Start_phase_time);
			sb.Append('\t');
			

			sb.Append(_Subscribers_views);
			sb.Append('\t');
			

			sb.Append(_Like_ratio_external_factor);
			sb.Append('\t');
			

			sb.Append(_Like_ratio);
			sb.Append('\t');
			

			sb.Append(_Video_age);
			sb.Append('\t');
			

			sb.Append(_Last_total_views);
			sb.Append('\t');
			

			// Progress_values and Views_graf are written as they stand, just like Title.
			sb.Append(_Progress_values);
			sb.Append('\t');
			

			sb.Append(_Views_graf);
			sb.Append('\t');
			

			sb.Append(_Video_effects);
			sb.Append('\t');
			

			sb.Append(_Audio_effects);
			sb.Append('\t');
			

			sb.Append(_Num_clips);
			sb.Append('\t');
			

			sb.Append(_Id_group_pc);
			sb.Append('\t');
			

			sb.Append(_Puntos_puzzle_edicion);
			sb.Append('\t');
			

			sb.Append(_Virality);
			sb.Append('\t');
			

			sb.Append(_Starting_trending_1);
			sb.Append('\t');
			

			sb.Append(_Starting_trending_2);
			sb.Append('\t');
			

			sb.Append(_Trending_video_type);
			sb.Append('\t');
			

			sb.Append(_Last_subscribers_views);
			sb.Append('\t');
			

			sb.Append(_Promo_factor);
			sb.Append('\t');
			

			sb.Append(_Target_knowledge_entertainment);
			sb.Append('\t');
			

			sb.Append(_Target_serious_humour);
			sb.Append('\t');
			

			sb.Append(_Target_age);
			sb.Append('\t');
			

			sb.Append(_Target_sex);
			sb.Append('\t');
			

			sb.Append(_Target_adequation);
			sb.Append('\t');
			

			sb.Append(_Cam_resolution);
			sb.Append('\t');
			

			sb.Append(_Mic_filter);
			sb.Append('\t');
			

			sb.Append(_Mic_recording);
			sb.Append('\t');
			

			sb.Append(_Energy_points);
			sb.Append('\t');
			

			sb.Append(_Render_points);
			sb.Append('\t');
			

			sb.Append(_Total_score_contents);
			sb.Append('\t');
			

			sb.Append(_Total_score_quality);
			sb.Append('\t');
			

			sb.Append(_Total_score_edition);
			sb.Append('\t');
			

			sb.Append(_Rendered_time);
			sb.Append('\t');
			

			sb.Append(_Uploaded_time);
			sb.Append('\t');
			

			sb.Append(_Money_crowdfunding);
			sb.Append('\t');
			

			sb.Append(_Interest);
			sb.Append('\t');
			

			sb.Append(_Automatic);
			sb.Append('\t');
			

			sb.Append(_Publish_asap);
			sb.Append('\t');
			

			sb.Append(_Copyright);
			sb.Append('\t');
			

			sb.Append(_Strike);
			sb.Append('\t');
			

			sb.Append(_Strike_fixed);
			sb.Append('\t');
			

			sb.Append(_Views_organic);
			sb.Append('\t');
			

			sb.Append(_Views_subcribers);
			sb.Append('\t');
			

			sb.Append(_Id_interviewed);
			sb.Append('\t');
			

			sb.Append(_Scene);
			sb.Append('\t');
			

			sb.Append(_Publish_date);
			sb.Append('\t');
			

			sb.Append(_Absolute_score);
			sb.Append('\t');
			

			sb.Append(_Percent_score);
			sb.Append('\t');
			

			sb.Append(_Extra_id2);
			sb.Append('\t');
			

			sb.Append(_Croma);
			sb.Append('\t');
			

			sb.Append(_Extra_id3);
			sb.Append('\t');
			

			sb.Append(_Collaborator_extra);
			sb.Append('\t');
			

			sb.Append(_Num_likes_comments);
			sb.Append('\t');
			

			sb.Append(_Colab_interest);
			sb.Append('\t');
			

			sb.Append(_Money_spent);
			sb.Append('\t');
			

			sb.Append(_Reply_comments);
			sb.Append('\t');
			

			// The last value is also followed by a tab, so splitting the row gives one more
			// element than there are values.
			sb.Append(_Bufmodificator);
			sb.Append('\t');
			

			

// GENERATOR GENERATED SOURCE - LOWER CODE MANUALLY GENERATED  

            return sb.ToString();
        }

        /// <summary>
        /// Builds the header row for formatData's output: the field names in slot order, each
        /// followed by a tab, including the last one. These are the same texts that fillTraductor
        /// looks up, so passing this output to fillTraductor gives each slot its own index. It is
        /// declared virtual rather than override, unlike the other row methods.
        /// </summary>
        public virtual String getColumnNames()

        {

            // The string is not trimmed here, so it keeps its final tab; fillTraductor's Trim
            // removes that tab again.
            System.Text.StringBuilder sb = new StringBuilder();
			//Autogenerated code to del line tabs from header

			sb.Append("Id");
			sb.Append('\t');


//AUTOGENERATED BELOW

			sb.Append("Id_savegame");
			sb.Append('\t');
			
			
			sb.Append("Id_channel");
			sb.Append('\t');
			
			
			sb.Append("Id_youtuber");
			sb.Append('\t');
			
			
			sb.Append("Video_type");
			sb.Append('\t');
			
			
			sb.Append("Title");
			sb.Append('\t');
			
			
			sb.Append("Status");
			sb.Append('\t');
			
			
			sb.Append("Views");
			sb.Append('\t');
			
			
			sb.Append("Subscribers");
			sb.Append('\t');
			
			
			sb.Append("Likes");
			sb.Append('\t');
			
			
			sb.Append("Dislikes");
			sb.Append('\t');
			
			
			sb.Append("Extra_id");
			sb.Append('\t');
			
			
			sb.Append("Channel_type");
			sb.Append('\t');
			
			
			sb.Append("Money");
			sb.Append('\t');
			
			
			sb.Append("Score_script");
			sb.Append('\t');
			
			
			sb.Append("Score_acting");
			sb.Append('\t');
			
			
			sb.Append("Score_audio");
			sb.Append('\t');
			
			
			sb.Append("Score_video");
			sb.Append('\t');
			
			
			sb.Append("Score_edition");
			sb.Append('\t');
			
			
			sb.Append("Render_time");
			sb.Append('\t');
			
			
			sb.Append("Upload_time");
			sb.Append('\t');
			
			
			sb.Append("Published_time");
			sb.Append('\t');
			
			
			sb.Append("Start_phase_time");
			sb.Append('\t');
			
			
			sb.Append("Subscribers_views");
			sb.Append('\t');
			
			
			sb.Append("Like_ratio_external_factor");
			sb.Append('\t');
			
			
			sb.Append("Like_ratio");
			sb.Append('\t');
			
			
			sb.Append("Video_age");
			sb.Append('\t');
			
			
			sb.Append("Last_total_views");
			sb.Append('\t');
			
			
			sb.Append("Progress_values");
			sb.Append('\t');
			
			
			sb.Append("Views_graf");
			sb.Append('\t');
			
			
			sb.Append("Video_effects");
			sb.Append('\t');
			
			
			sb.Append("Audio_effects");
			sb.Append('\t');
			
			
			sb.Append("Num_clips");
			sb.Append('\t');
			
			
			sb.Append("Id_group_pc");
			sb.Append('\t');
			
			
			sb.Append("Puntos_puzzle_edicion");
			sb.Append('\t');
			
			
			sb.Append("Virality");
			sb.Append('\t');
			
			
			sb.Append("Starting_trending_1");
			sb.Append('\t');
			
			
			sb.Append("Starting_trending_2");
			sb.Append('\t');
			
			
			sb.Append("Trending_video_type");
			sb.Append('\t');
			
			
			sb.Append("Last_subscribers_views");
			sb.Append('\t');
			
			
			sb.Append("Promo_factor");
			sb.Append('\t');
			
			
			sb.Append("Target_knowledge_entertainment");
			sb.Append('\t');
			
			
			sb.Append("Target_serious_humour");
			sb.Append('\t');
			
			
			sb.Append("Target_age");
			sb.Append('\t');
			
			
			sb.Append("Target_sex");
			sb.Append('\t');
			
			
			sb.Append("Target_adequation");
			sb.Append('\t');
			
			
			sb.Append("Cam_resolution");
			sb.Append('\t');
			
			
			sb.Append("Mic_filter");
			sb.Append('\t');
			
			
			sb.Append("Mic_recording");
			sb.Append('\t');
			
			
			sb.Append("Energy_points");
			sb.Append('\t');
			
			
			sb.Append("Render_points");
			sb.Append('\t');
			
			
			sb.Append("Total_score_contents");
			sb.Append('\t');
			
			
			sb.Append("Total_score_quality");
			sb.Append('\t');
			
			
			sb.Append("Total_score_edition");
			sb.Append('\t');
			
			
			sb.Append("Rendered_time");
			sb.Append('\t');
			
			
			sb.Append("Uploaded_time");
			sb.Append('\t');
			
			
			sb.Append("Money_crowdfunding");
			sb.Append('\t');
			
			
			sb.Append("Interest");
			sb.Append('\t');
			
			
			sb.Append("Automatic");
			sb.Append('\t');
			
			
			sb.Append("Publish_asap");
			sb.Append('\t');
			
			
			sb.Append("Copyright");
			sb.Append('\t');
			
			
			sb.Append("Strike");
			sb.Append('\t');
			
			
			sb.Append("Strike_fixed");
			sb.Append('\t');
			
			
			sb.Append("Views_organic");
			sb.Append('\t');
			
			
			sb.Append("Views_subcribers");
			sb.Append('\t');
			
			
			sb.Append("Id_interviewed");
			sb.Append('\t');
			
			
			sb.Append("Scene");
			sb.Append('\t');
			
			
			sb.Append("Publish_date");
			sb.Append('\t');
			
			
			sb.Append("Absolute_score");
			sb.Append('\t');
			
			
			sb.Append("Percent_score");
			sb.Append('\t');
			
			
			sb.Append("Extra_id2");
			sb.Append('\t');
			
			
			sb.Append("Croma");
			sb.Append('\t');
			
			
			sb.Append("Extra_id3");
			sb.Append('\t');
			
			
			sb.Append("Collaborator_extra");
			sb.Append('\t');
			
			
			sb.Append("Num_likes_comments");
			sb.Append('\t');
			
			
			sb.Append("Colab_interest");
			sb.Append('\t');
			
			
			sb.Append("Money_spent");
			sb.Append('\t');
			
			
			sb.Append("Reply_comments");
			sb.Append('\t');
			
			
			// This last name matches slot 78 and the last value formatData writes. A new field
			// must be added here, in formatData, fillTraductor, parseData and the copy
			// constructor, at the same position in each.
			sb.Append("Bufmodificator");
			sb.Append('\t');
			
			
// GENERATOR GENERATED SOURCE - LOWER CODE MANUALLY GENERATED
			
            return sb.ToString();

        }

 }
}
