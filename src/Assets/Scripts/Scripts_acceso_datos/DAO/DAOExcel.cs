/*
 * Keeps one static DAO instance per game table and moves their rows between those DAOs and a
 * sectioned text format. The tables fall into a static group (Action_card through
 * Video_type_adecuacion, bundled as the Resources asset datos_est) and a dynamic save-game group
 * (Action_card_owned through Youtuber_skill). Loading runs loadGame, then createEmpty, then a
 * loader that builds a CDAOList through CDAOList.parse, then load, which hands each parsed list to
 * its DAO. Saving runs the other way: getDAOListByReadOnly calls fill() on each DAO and
 * CDAOList.formatData writes the text. The static fields are shared process-wide, and the create,
 * load and clear methods reset each DAO type's static blocked flag around their work. When a load
 * throws, or when the caller asks for it, an older save database is converted through
 * DB2JSONConverter and then patched by the Repair methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Text;
using System.Threading;
using UnityEngine;

namespace DAO
{
/// <summary>
/// Funciones generadas automaticamente. Leer DAOInfo.txt Para Comprender su funcionamiento
/// </summary>
public static class DAOExcel
{

	/// <summary>
	/// Tabla Action_card
	/// </summary>
	public static Action_cardDAO Action_card;
	/// <summary>
	/// Tabla Adecuation_instrument_genre
	/// </summary>
	public static Adecuation_instrument_genreDAO Adecuation_instrument_genre;
	/// <summary>
	/// Tabla Cloth_item
	/// </summary>
	public static Cloth_itemDAO Cloth_item;
	/// <summary>
	/// Tabla Cocina_ingrediente_adecuacion
	/// </summary>
	public static Cocina_ingrediente_adecuacionDAO Cocina_ingrediente_adecuacion;
	/// <summary>
	/// Tabla Cocina_ingrediente_data
	/// </summary>
	public static Cocina_ingrediente_dataDAO Cocina_ingrediente_data;
	/// <summary>
	/// Tabla Cocina_ingrediente_gastronomia_adecuacion
	/// </summary>
	public static Cocina_ingrediente_gastronomia_adecuacionDAO Cocina_ingrediente_gastronomia_adecuacion;
	/// <summary>
	/// Tabla Cocina_minijuego_tema_alimento
	/// </summary>
	public static Cocina_minijuego_tema_alimentoDAO Cocina_minijuego_tema_alimento;
	/// <summary>
	/// Tabla Cocina_receta_default
	/// </summary>
	public static Cocina_receta_defaultDAO Cocina_receta_default;
	/// <summary>
	/// Tabla Cocina_receta_especial
	/// </summary>
	public static Cocina_receta_especialDAO Cocina_receta_especial;
	/// <summary>
	/// Tabla Cocina_receta_resultado_adecuacion
	/// </summary>
	public static Cocina_receta_resultado_adecuacionDAO Cocina_receta_resultado_adecuacion;
	/// <summary>
	/// Tabla Cocina_utensilio_data
	/// </summary>
	public static Cocina_utensilio_dataDAO Cocina_utensilio_data;
	/// <summary>
	/// Tabla Cocina_utensilio_gastronomia_adecuacion
	/// </summary>
	public static Cocina_utensilio_gastronomia_adecuacionDAO Cocina_utensilio_gastronomia_adecuacion;
	/// <summary>
	/// Tabla Cocina_utensilio_skill
	/// </summary>
	public static Cocina_utensilio_skillDAO Cocina_utensilio_skill;
	/// <summary>
	/// Tabla Collaborator_keys
	/// </summary>
	public static Collaborator_keysDAO Collaborator_keys;
	/// <summary>
	/// Tabla Collaborator_performance_feedback
	/// </summary>
	public static Collaborator_performance_feedbackDAO Collaborator_performance_feedback;
	/// <summary>
	/// Tabla Collaborator_salary
	/// </summary>
	public static Collaborator_salaryDAO Collaborator_salary;
	/// <summary>
	/// Tabla Comment_report_data
	/// </summary>
	public static Comment_report_dataDAO Comment_report_data;
	/// <summary>
	/// Tabla Company_data
	/// </summary>
	public static Company_dataDAO Company_data;
	/// <summary>
	/// Tabla Course
	/// </summary>
	public static CourseDAO Course;
	/// <summary>
	/// Tabla Decoration_item
	/// </summary>
	public static Decoration_itemDAO Decoration_item;
	/// <summary>
	/// Tabla Event_data
	/// </summary>
	public static Event_dataDAO Event_data;
	/// <summary>
	/// Tabla Food_data
	/// </summary>
	public static Food_dataDAO Food_data;
	/// <summary>
	/// Tabla Game_balance
	/// </summary>
	public static Game_balanceDAO Game_balance;
	/// <summary>
	/// Tabla Game_balance_channels
	/// </summary>
	public static Game_balance_channelsDAO Game_balance_channels;
	/// <summary>
	/// Tabla Game_balance_minigame
	/// </summary>
	public static Game_balance_minigameDAO Game_balance_minigame;
	/// <summary>
	/// Tabla Game_balance_narrativa
	/// </summary>
	public static Game_balance_narrativaDAO Game_balance_narrativa;
	/// <summary>
	/// Tabla Gaming_game_default
	/// </summary>
	public static Gaming_game_defaultDAO Gaming_game_default;
	/// <summary>
	/// Tabla Gaming_genre
	/// </summary>
	public static Gaming_genreDAO Gaming_genre;
	/// <summary>
	/// Tabla Gaming_name_generation
	/// </summary>
	public static Gaming_name_generationDAO Gaming_name_generation;
	/// <summary>
	/// Tabla Gaming_platform
	/// </summary>
	public static Gaming_platformDAO Gaming_platform;
	/// <summary>
	/// Tabla Instrument_data
	/// </summary>
	public static Instrument_dataDAO Instrument_data;
	/// <summary>
	/// Tabla Jobs_data
	/// </summary>
	public static Jobs_dataDAO Jobs_data;
	/// <summary>
	/// Tabla Life_objective
	/// </summary>
	public static Life_objectiveDAO Life_objective;
	/// <summary>
	/// Tabla Mini_historia
	/// </summary>
	public static Mini_historiaDAO Mini_historia;
	/// <summary>
	/// Tabla Mission_data
	/// </summary>
	public static Mission_dataDAO Mission_data;
	/// <summary>
	/// Tabla Mission_life_data
	/// </summary>
	public static Mission_life_dataDAO Mission_life_data;
	/// <summary>
	/// Tabla Mission_life_reward
	/// </summary>
	public static Mission_life_rewardDAO Mission_life_reward;
	/// <summary>
	/// Tabla Moral_system_actions_data
	/// </summary>
	public static Moral_system_actions_dataDAO Moral_system_actions_data;
	/// <summary>
	/// Tabla Moral_system_data
	/// </summary>
	public static Moral_system_dataDAO Moral_system_data;
	/// <summary>
	/// Tabla Music_song_artist
	/// </summary>
	public static Music_song_artistDAO Music_song_artist;
	/// <summary>
	/// Tabla Music_song_default
	/// </summary>
	public static Music_song_defaultDAO Music_song_default;
	/// <summary>
	/// Tabla Music_song_price_data
	/// </summary>
	public static Music_song_price_dataDAO Music_song_price_data;
	/// <summary>
	/// Tabla Network
	/// </summary>
	public static NetworkDAO Network;
	/// <summary>
	/// Tabla Npc_cross_actions
	/// </summary>
	public static Npc_cross_actionsDAO Npc_cross_actions;
	/// <summary>
	/// Tabla Npc_proactive_actions
	/// </summary>
	public static Npc_proactive_actionsDAO Npc_proactive_actions;
	/// <summary>
	/// Tabla Npc_response_action
	/// </summary>
	public static Npc_response_actionDAO Npc_response_action;
	/// <summary>
	/// Tabla Radio_station_data
	/// </summary>
	public static Radio_station_dataDAO Radio_station_data;
	/// <summary>
	/// Tabla Royalty_data
	/// </summary>
	public static Royalty_dataDAO Royalty_data;
	/// <summary>
	/// Tabla Situation_card
	/// </summary>
	public static Situation_cardDAO Situation_card;
	/// <summary>
	/// Tabla Socialmedia_publication_data
	/// </summary>
	public static Socialmedia_publication_dataDAO Socialmedia_publication_data;
	/// <summary>
	/// Tabla Socialmedia_publish_data
	/// </summary>
	public static Socialmedia_publish_dataDAO Socialmedia_publish_data;
	/// <summary>
	/// Tabla Story_data
	/// </summary>
	public static Story_dataDAO Story_data;
	/// <summary>
	/// Tabla Talent_tree
	/// </summary>
	public static Talent_treeDAO Talent_tree;
	/// <summary>
	/// Tabla Technology_item
	/// </summary>
	public static Technology_itemDAO Technology_item;
	/// <summary>
	/// Tabla Tickets_price_followers
	/// </summary>
	public static Tickets_price_followersDAO Tickets_price_followers;
	/// <summary>
	/// Tabla Video_editor_effects
	/// </summary>
	public static Video_editor_effectsDAO Video_editor_effects;
	/// <summary>
	/// Tabla Video_type
	/// </summary>
	public static Video_typeDAO Video_type;
	/// <summary>
	/// Tabla Video_type_adecuacion
	/// </summary>
	public static Video_type_adecuacionDAO Video_type_adecuacion;
	/// <summary>
	/// Tabla Action_card_owned
	/// </summary>
	public static Action_card_ownedDAO Action_card_owned;
	/// <summary>
	/// Tabla Agenda
	/// </summary>
	public static AgendaDAO Agenda;
	/// <summary>
	/// Tabla Avatar_piece
	/// </summary>
	public static Avatar_pieceDAO Avatar_piece;
	/// <summary>
	/// Tabla Castig
	/// </summary>
	public static CastigDAO Castig;
	/// <summary>
	/// Tabla Channel
	/// </summary>
	public static ChannelDAO Channel;
	/// <summary>
	/// Tabla Channel_stats
	/// </summary>
	public static Channel_statsDAO Channel_stats;
	/// <summary>
	/// Tabla Cloth_owned
	/// </summary>
	public static Cloth_ownedDAO Cloth_owned;
	/// <summary>
	/// Tabla Cocina_desafio_data
	/// </summary>
	public static Cocina_desafio_dataDAO Cocina_desafio_data;
	/// <summary>
	/// Tabla Cocina_ingrediente_owned
	/// </summary>
	public static Cocina_ingrediente_ownedDAO Cocina_ingrediente_owned;
	/// <summary>
	/// Tabla Cocina_ingrediente_tienda
	/// </summary>
	public static Cocina_ingrediente_tiendaDAO Cocina_ingrediente_tienda;
	/// <summary>
	/// Tabla Cocina_receta
	/// </summary>
	public static Cocina_recetaDAO Cocina_receta;
	/// <summary>
	/// Tabla Cocina_receta_owned
	/// </summary>
	public static Cocina_receta_ownedDAO Cocina_receta_owned;
	/// <summary>
	/// Tabla Cocina_utensilio_owned
	/// </summary>
	public static Cocina_utensilio_ownedDAO Cocina_utensilio_owned;
	/// <summary>
	/// Tabla Collaborator_contract
	/// </summary>
	public static Collaborator_contractDAO Collaborator_contract;
	/// <summary>
	/// Tabla Company
	/// </summary>
	public static CompanyDAO Company;
	/// <summary>
	/// Tabla Concert_data
	/// </summary>
	public static Concert_dataDAO Concert_data;
	/// <summary>
	/// Tabla Course_state
	/// </summary>
	public static Course_stateDAO Course_state;
	/// <summary>
	/// Tabla Decoration_owned
	/// </summary>
	public static Decoration_ownedDAO Decoration_owned;
	/// <summary>
	/// Tabla Delivery_data
	/// </summary>
	public static Delivery_dataDAO Delivery_data;
	/// <summary>
	/// Tabla Event
	/// </summary>
	public static EventDAO Event;
	/// <summary>
	/// Tabla Exam
	/// </summary>
	public static ExamDAO Exam;
	/// <summary>
	/// Tabla Food_owned
	/// </summary>
	public static Food_ownedDAO Food_owned;
	/// <summary>
	/// Tabla Friend_data
	/// </summary>
	public static Friend_dataDAO Friend_data;
	/// <summary>
	/// Tabla Gaming_game
	/// </summary>
	public static Gaming_gameDAO Gaming_game;
	/// <summary>
	/// Tabla Gaming_game_owned
	/// </summary>
	public static Gaming_game_ownedDAO Gaming_game_owned;
	/// <summary>
	/// Tabla Gaming_platforms_owned
	/// </summary>
	public static Gaming_platforms_ownedDAO Gaming_platforms_owned;
	/// <summary>
	/// Tabla Instrument_owned
	/// </summary>
	public static Instrument_ownedDAO Instrument_owned;
	/// <summary>
	/// Tabla Life_objective_count
	/// </summary>
	public static Life_objective_countDAO Life_objective_count;
	/// <summary>
	/// Tabla Mini_historia_response
	/// </summary>
	public static Mini_historia_responseDAO Mini_historia_response;
	/// <summary>
	/// Tabla Mission
	/// </summary>
	public static MissionDAO Mission;
	/// <summary>
	/// Tabla Music_song
	/// </summary>
	public static Music_songDAO Music_song;
	/// <summary>
	/// Tabla Music_song_owned
	/// </summary>
	public static Music_song_ownedDAO Music_song_owned;
	/// <summary>
	/// Tabla Narrativa_pasos
	/// </summary>
	public static Narrativa_pasosDAO Narrativa_pasos;
	/// <summary>
	/// Tabla Network_user
	/// </summary>
	public static Network_userDAO Network_user;
	/// <summary>
	/// Tabla Notificaciones
	/// </summary>
	public static NotificacionesDAO Notificaciones;
	/// <summary>
	/// Tabla Player_data
	/// </summary>
	public static Player_dataDAO Player_data;
	/// <summary>
	/// Tabla Post_tutorial_state
	/// </summary>
	public static Post_tutorial_stateDAO Post_tutorial_state;
	/// <summary>
	/// Tabla Radio_station_song
	/// </summary>
	public static Radio_station_songDAO Radio_station_song;
	/// <summary>
	/// Tabla Radio_station_subscribed
	/// </summary>
	public static Radio_station_subscribedDAO Radio_station_subscribed;
	/// <summary>
	/// Tabla Savegame
	/// </summary>
	public static SavegameDAO Savegame;
	/// <summary>
	/// Tabla Situation_card_discovery
	/// </summary>
	public static Situation_card_discoveryDAO Situation_card_discovery;
	/// <summary>
	/// Tabla Social_network
	/// </summary>
	public static Social_networkDAO Social_network;
	/// <summary>
	/// Tabla Social_network_friend
	/// </summary>
	public static Social_network_friendDAO Social_network_friend;
	/// <summary>
	/// Tabla Story
	/// </summary>
	public static StoryDAO Story;
	/// <summary>
	/// Tabla Talent_tree_owned
	/// </summary>
	public static Talent_tree_ownedDAO Talent_tree_owned;
	/// <summary>
	/// Tabla Technology_owned
	/// </summary>
	public static Technology_ownedDAO Technology_owned;
	/// <summary>
	/// Tabla Video
	/// </summary>
	public static VideoDAO Video;
	/// <summary>
	/// Tabla Video_adecuantion_hint
	/// </summary>
	public static Video_adecuantion_hintDAO Video_adecuantion_hint;
	/// <summary>
	/// Tabla Video_comment
	/// </summary>
	public static Video_commentDAO Video_comment;
	/// <summary>
	/// Tabla Video_instrument_tactic
	/// </summary>
	public static Video_instrument_tacticDAO Video_instrument_tactic;
	/// <summary>
	/// Tabla Youtuber
	/// </summary>
	public static YoutuberDAO Youtuber;
	/// <summary>
	/// Tabla Youtuber_skill
	/// </summary>
	public static Youtuber_skillDAO Youtuber_skill;
	/// <summary>
	/// Crea un objeto vacío para cada tipo de Tabla
	/// </summary>
	public static void createEmpty()
	{
        // Builds a new instance for every table, static group first and dynamic group second, in
        // the same order as the field declarations. Any previous instance is replaced without its
        // clear() being called, so this class simply drops its reference to it. loadGame calls
        // this before loading anything, which is what lets load() and the fill() calls in
        // getDAOList assume every field is non-null.
        Action_cardDAO.blocked = false;
		Action_card = new Action_cardDAO();
        // The type's blocked flag is reset a second time after construction, so it ends up false
        // whatever the constructor did with it. Every table in this method repeats the same reset,
        // construct, reset sequence.
        Action_cardDAO.blocked = false;
        Adecuation_instrument_genreDAO.blocked = false;
		Adecuation_instrument_genre = new Adecuation_instrument_genreDAO();
        Adecuation_instrument_genreDAO.blocked = false;
        Cloth_itemDAO.blocked = false;
		Cloth_item = new Cloth_itemDAO();
        Cloth_itemDAO.blocked = false;
        Cocina_ingrediente_adecuacionDAO.blocked = false;
		Cocina_ingrediente_adecuacion = new Cocina_ingrediente_adecuacionDAO();
        Cocina_ingrediente_adecuacionDAO.blocked = false;
        Cocina_ingrediente_dataDAO.blocked = false;
		Cocina_ingrediente_data = new Cocina_ingrediente_dataDAO();
        Cocina_ingrediente_dataDAO.blocked = false;
        Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
		Cocina_ingrediente_gastronomia_adecuacion = new Cocina_ingrediente_gastronomia_adecuacionDAO();
        Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
        Cocina_minijuego_tema_alimentoDAO.blocked = false;
		Cocina_minijuego_tema_alimento = new Cocina_minijuego_tema_alimentoDAO();
        Cocina_minijuego_tema_alimentoDAO.blocked = false;
        Cocina_receta_defaultDAO.blocked = false;
		Cocina_receta_default = new Cocina_receta_defaultDAO();
        Cocina_receta_defaultDAO.blocked = false;
        Cocina_receta_especialDAO.blocked = false;
		Cocina_receta_especial = new Cocina_receta_especialDAO();
        Cocina_receta_especialDAO.blocked = false;
        Cocina_receta_resultado_adecuacionDAO.blocked = false;
		Cocina_receta_resultado_adecuacion = new Cocina_receta_resultado_adecuacionDAO();
        Cocina_receta_resultado_adecuacionDAO.blocked = false;
        Cocina_utensilio_dataDAO.blocked = false;
		Cocina_utensilio_data = new Cocina_utensilio_dataDAO();
        Cocina_utensilio_dataDAO.blocked = false;
        Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
		Cocina_utensilio_gastronomia_adecuacion = new Cocina_utensilio_gastronomia_adecuacionDAO();
        Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
        Cocina_utensilio_skillDAO.blocked = false;
		Cocina_utensilio_skill = new Cocina_utensilio_skillDAO();
        Cocina_utensilio_skillDAO.blocked = false;
        Collaborator_keysDAO.blocked = false;
		Collaborator_keys = new Collaborator_keysDAO();
        Collaborator_keysDAO.blocked = false;
        Collaborator_performance_feedbackDAO.blocked = false;
		Collaborator_performance_feedback = new Collaborator_performance_feedbackDAO();
        Collaborator_performance_feedbackDAO.blocked = false;
        Collaborator_salaryDAO.blocked = false;
		Collaborator_salary = new Collaborator_salaryDAO();
        Collaborator_salaryDAO.blocked = false;
        Comment_report_dataDAO.blocked = false;
		Comment_report_data = new Comment_report_dataDAO();
        Comment_report_dataDAO.blocked = false;
        Company_dataDAO.blocked = false;
		Company_data = new Company_dataDAO();
        Company_dataDAO.blocked = false;
        CourseDAO.blocked = false;
		Course = new CourseDAO();
        CourseDAO.blocked = false;
        Decoration_itemDAO.blocked = false;
		Decoration_item = new Decoration_itemDAO();
        Decoration_itemDAO.blocked = false;
        Event_dataDAO.blocked = false;
		Event_data = new Event_dataDAO();
        Event_dataDAO.blocked = false;
        Food_dataDAO.blocked = false;
		Food_data = new Food_dataDAO();
        Food_dataDAO.blocked = false;
        // Game_balance, like every table up to Video_type_adecuacion, belongs to the static group
        // that saveDefaultJSONs writes to datos_est and that loadDefaultEst reads back at the
        // start of each loadGame.
        Game_balanceDAO.blocked = false;
		Game_balance = new Game_balanceDAO();
        Game_balanceDAO.blocked = false;
        Game_balance_channelsDAO.blocked = false;
		Game_balance_channels = new Game_balance_channelsDAO();
        Game_balance_channelsDAO.blocked = false;
        Game_balance_minigameDAO.blocked = false;
		Game_balance_minigame = new Game_balance_minigameDAO();
        Game_balance_minigameDAO.blocked = false;
        Game_balance_narrativaDAO.blocked = false;
		Game_balance_narrativa = new Game_balance_narrativaDAO();
        Game_balance_narrativaDAO.blocked = false;
        Gaming_game_defaultDAO.blocked = false;
		Gaming_game_default = new Gaming_game_defaultDAO();
        Gaming_game_defaultDAO.blocked = false;
        Gaming_genreDAO.blocked = false;
		Gaming_genre = new Gaming_genreDAO();
        Gaming_genreDAO.blocked = false;
        Gaming_name_generationDAO.blocked = false;
		Gaming_name_generation = new Gaming_name_generationDAO();
        Gaming_name_generationDAO.blocked = false;
        Gaming_platformDAO.blocked = false;
		Gaming_platform = new Gaming_platformDAO();
        Gaming_platformDAO.blocked = false;
        Instrument_dataDAO.blocked = false;
		Instrument_data = new Instrument_dataDAO();
        Instrument_dataDAO.blocked = false;
        Jobs_dataDAO.blocked = false;
		Jobs_data = new Jobs_dataDAO();
        Jobs_dataDAO.blocked = false;
        Life_objectiveDAO.blocked = false;
		Life_objective = new Life_objectiveDAO();
        Life_objectiveDAO.blocked = false;
        Mini_historiaDAO.blocked = false;
		Mini_historia = new Mini_historiaDAO();
        Mini_historiaDAO.blocked = false;
        Mission_dataDAO.blocked = false;
		Mission_data = new Mission_dataDAO();
        Mission_dataDAO.blocked = false;
        Mission_life_dataDAO.blocked = false;
		Mission_life_data = new Mission_life_dataDAO();
        Mission_life_dataDAO.blocked = false;
        Mission_life_rewardDAO.blocked = false;
		Mission_life_reward = new Mission_life_rewardDAO();
        Mission_life_rewardDAO.blocked = false;
        Moral_system_actions_dataDAO.blocked = false;
		Moral_system_actions_data = new Moral_system_actions_dataDAO();
        Moral_system_actions_dataDAO.blocked = false;
        Moral_system_dataDAO.blocked = false;
		Moral_system_data = new Moral_system_dataDAO();
        Moral_system_dataDAO.blocked = false;
        Music_song_artistDAO.blocked = false;
		Music_song_artist = new Music_song_artistDAO();
        Music_song_artistDAO.blocked = false;
        Music_song_defaultDAO.blocked = false;
		Music_song_default = new Music_song_defaultDAO();
        Music_song_defaultDAO.blocked = false;
        Music_song_price_dataDAO.blocked = false;
		Music_song_price_data = new Music_song_price_dataDAO();
        Music_song_price_dataDAO.blocked = false;
        NetworkDAO.blocked = false;
		Network = new NetworkDAO();
        NetworkDAO.blocked = false;
        Npc_cross_actionsDAO.blocked = false;
		Npc_cross_actions = new Npc_cross_actionsDAO();
        Npc_cross_actionsDAO.blocked = false;
        Npc_proactive_actionsDAO.blocked = false;
		Npc_proactive_actions = new Npc_proactive_actionsDAO();
        Npc_proactive_actionsDAO.blocked = false;
        Npc_response_actionDAO.blocked = false;
		Npc_response_action = new Npc_response_actionDAO();
        Npc_response_actionDAO.blocked = false;
        Radio_station_dataDAO.blocked = false;
		Radio_station_data = new Radio_station_dataDAO();
        Radio_station_dataDAO.blocked = false;
        Royalty_dataDAO.blocked = false;
		Royalty_data = new Royalty_dataDAO();
        Royalty_dataDAO.blocked = false;
        Situation_cardDAO.blocked = false;
		Situation_card = new Situation_cardDAO();
        Situation_cardDAO.blocked = false;
        Socialmedia_publication_dataDAO.blocked = false;
		Socialmedia_publication_data = new Socialmedia_publication_dataDAO();
        Socialmedia_publication_dataDAO.blocked = false;
        Socialmedia_publish_dataDAO.blocked = false;
		Socialmedia_publish_data = new Socialmedia_publish_dataDAO();
        Socialmedia_publish_dataDAO.blocked = false;
        Story_dataDAO.blocked = false;
		Story_data = new Story_dataDAO();
        Story_dataDAO.blocked = false;
        Talent_treeDAO.blocked = false;
		Talent_tree = new Talent_treeDAO();
        Talent_treeDAO.blocked = false;
        Technology_itemDAO.blocked = false;
		Technology_item = new Technology_itemDAO();
        Technology_itemDAO.blocked = false;
        Tickets_price_followersDAO.blocked = false;
		Tickets_price_followers = new Tickets_price_followersDAO();
        Tickets_price_followersDAO.blocked = false;
        Video_editor_effectsDAO.blocked = false;
		Video_editor_effects = new Video_editor_effectsDAO();
        Video_editor_effectsDAO.blocked = false;
        Video_typeDAO.blocked = false;
		Video_type = new Video_typeDAO();
        Video_typeDAO.blocked = false;
        Video_type_adecuacionDAO.blocked = false;
		Video_type_adecuacion = new Video_type_adecuacionDAO();
        Video_type_adecuacionDAO.blocked = false;
        // From Action_card_owned onwards the tables form the dynamic group. getSaveGameData and
        // getDAOListByReadOnly(false) serialize only these, and cleanAll clears only these.
        Action_card_ownedDAO.blocked = false;
		Action_card_owned = new Action_card_ownedDAO();
        Action_card_ownedDAO.blocked = false;
        AgendaDAO.blocked = false;
		Agenda = new AgendaDAO();
        AgendaDAO.blocked = false;
        Avatar_pieceDAO.blocked = false;
		Avatar_piece = new Avatar_pieceDAO();
        Avatar_pieceDAO.blocked = false;
        CastigDAO.blocked = false;
		Castig = new CastigDAO();
        CastigDAO.blocked = false;
        ChannelDAO.blocked = false;
		Channel = new ChannelDAO();
        ChannelDAO.blocked = false;
        Channel_statsDAO.blocked = false;
		Channel_stats = new Channel_statsDAO();
        Channel_statsDAO.blocked = false;
        Cloth_ownedDAO.blocked = false;
		Cloth_owned = new Cloth_ownedDAO();
        Cloth_ownedDAO.blocked = false;
        Cocina_desafio_dataDAO.blocked = false;
		Cocina_desafio_data = new Cocina_desafio_dataDAO();
        Cocina_desafio_dataDAO.blocked = false;
        Cocina_ingrediente_ownedDAO.blocked = false;
		Cocina_ingrediente_owned = new Cocina_ingrediente_ownedDAO();
        Cocina_ingrediente_ownedDAO.blocked = false;
        Cocina_ingrediente_tiendaDAO.blocked = false;
		Cocina_ingrediente_tienda = new Cocina_ingrediente_tiendaDAO();
        Cocina_ingrediente_tiendaDAO.blocked = false;
        Cocina_recetaDAO.blocked = false;
		Cocina_receta = new Cocina_recetaDAO();
        Cocina_recetaDAO.blocked = false;
        Cocina_receta_ownedDAO.blocked = false;
		Cocina_receta_owned = new Cocina_receta_ownedDAO();
        Cocina_receta_ownedDAO.blocked = false;
        Cocina_utensilio_ownedDAO.blocked = false;
		Cocina_utensilio_owned = new Cocina_utensilio_ownedDAO();
        Cocina_utensilio_ownedDAO.blocked = false;
        Collaborator_contractDAO.blocked = false;
		Collaborator_contract = new Collaborator_contractDAO();
        Collaborator_contractDAO.blocked = false;
        CompanyDAO.blocked = false;
		Company = new CompanyDAO();
        CompanyDAO.blocked = false;
        Concert_dataDAO.blocked = false;
		Concert_data = new Concert_dataDAO();
        Concert_dataDAO.blocked = false;
        Course_stateDAO.blocked = false;
		Course_state = new Course_stateDAO();
        Course_stateDAO.blocked = false;
        Decoration_ownedDAO.blocked = false;
		Decoration_owned = new Decoration_ownedDAO();
        Decoration_ownedDAO.blocked = false;
        Delivery_dataDAO.blocked = false;
		Delivery_data = new Delivery_dataDAO();
        Delivery_dataDAO.blocked = false;
        EventDAO.blocked = false;
		Event = new EventDAO();
        EventDAO.blocked = false;
        ExamDAO.blocked = false;
		Exam = new ExamDAO();
        ExamDAO.blocked = false;
        Food_ownedDAO.blocked = false;
		Food_owned = new Food_ownedDAO();
        Food_ownedDAO.blocked = false;
        Friend_dataDAO.blocked = false;
		Friend_data = new Friend_dataDAO();
        Friend_dataDAO.blocked = false;
        Gaming_gameDAO.blocked = false;
		Gaming_game = new Gaming_gameDAO();
        Gaming_gameDAO.blocked = false;
        Gaming_game_ownedDAO.blocked = false;
		Gaming_game_owned = new Gaming_game_ownedDAO();
        Gaming_game_ownedDAO.blocked = false;
        Gaming_platforms_ownedDAO.blocked = false;
		Gaming_platforms_owned = new Gaming_platforms_ownedDAO();
        Gaming_platforms_ownedDAO.blocked = false;
        Instrument_ownedDAO.blocked = false;
		Instrument_owned = new Instrument_ownedDAO();
        Instrument_ownedDAO.blocked = false;
        Life_objective_countDAO.blocked = false;
		Life_objective_count = new Life_objective_countDAO();
        Life_objective_countDAO.blocked = false;
        Mini_historia_responseDAO.blocked = false;
		Mini_historia_response = new Mini_historia_responseDAO();
        Mini_historia_responseDAO.blocked = false;
        MissionDAO.blocked = false;
		Mission = new MissionDAO();
        MissionDAO.blocked = false;
        Music_songDAO.blocked = false;
		Music_song = new Music_songDAO();
        Music_songDAO.blocked = false;
        Music_song_ownedDAO.blocked = false;
		Music_song_owned = new Music_song_ownedDAO();
        Music_song_ownedDAO.blocked = false;
        Narrativa_pasosDAO.blocked = false;
		Narrativa_pasos = new Narrativa_pasosDAO();
        Narrativa_pasosDAO.blocked = false;
        Network_userDAO.blocked = false;
		Network_user = new Network_userDAO();
        Network_userDAO.blocked = false;
        NotificacionesDAO.blocked = false;
		Notificaciones = new NotificacionesDAO();
        NotificacionesDAO.blocked = false;
        // Player_data is only constructed here; its rows arrive when load() runs with the parsed
        // dynamic text passed to loadGame, or through the old-database conversion.
        Player_dataDAO.blocked = false;
		Player_data = new Player_dataDAO();
        Player_dataDAO.blocked = false;
        Post_tutorial_stateDAO.blocked = false;
		Post_tutorial_state = new Post_tutorial_stateDAO();
        Post_tutorial_stateDAO.blocked = false;
        Radio_station_songDAO.blocked = false;
		Radio_station_song = new Radio_station_songDAO();
        Radio_station_songDAO.blocked = false;
        Radio_station_subscribedDAO.blocked = false;
		Radio_station_subscribed = new Radio_station_subscribedDAO();
        Radio_station_subscribedDAO.blocked = false;
        // The Savegame instance created here is the one whose fill() RepairOldDB and the catch
        // block of loadGame read after DB2JSONConverter has run, so it must exist before either of
        // them calls fill().
        SavegameDAO.blocked = false;
		Savegame = new SavegameDAO();
        SavegameDAO.blocked = false;
        Situation_card_discoveryDAO.blocked = false;
		Situation_card_discovery = new Situation_card_discoveryDAO();
        Situation_card_discoveryDAO.blocked = false;
        Social_networkDAO.blocked = false;
		Social_network = new Social_networkDAO();
        Social_networkDAO.blocked = false;
        Social_network_friendDAO.blocked = false;
		Social_network_friend = new Social_network_friendDAO();
        Social_network_friendDAO.blocked = false;
        StoryDAO.blocked = false;
		Story = new StoryDAO();
        StoryDAO.blocked = false;
        Talent_tree_ownedDAO.blocked = false;
		Talent_tree_owned = new Talent_tree_ownedDAO();
        Talent_tree_ownedDAO.blocked = false;
        Technology_ownedDAO.blocked = false;
		Technology_owned = new Technology_ownedDAO();
        Technology_ownedDAO.blocked = false;
        VideoDAO.blocked = false;
		Video = new VideoDAO();
        VideoDAO.blocked = false;
        Video_adecuantion_hintDAO.blocked = false;
		Video_adecuantion_hint = new Video_adecuantion_hintDAO();
        Video_adecuantion_hintDAO.blocked = false;
        Video_commentDAO.blocked = false;
		Video_comment = new Video_commentDAO();
        Video_commentDAO.blocked = false;
        Video_instrument_tacticDAO.blocked = false;
		Video_instrument_tactic = new Video_instrument_tacticDAO();
        Video_instrument_tacticDAO.blocked = false;
        // Youtuber is the table RepairOwnedCardsOnDBChange queries with getByid(1L); the instance
        // has to exist before any repair runs, which loadGame ensures by calling this method
        // first.
        YoutuberDAO.blocked = false;
		Youtuber = new YoutuberDAO();
        YoutuberDAO.blocked = false;
        // Last table of the dynamic group; once this triple finishes, every static DAO field in
        // the class refers to a newly constructed instance.
        Youtuber_skillDAO.blocked = false;
		Youtuber_skill = new Youtuber_skillDAO();
        Youtuber_skillDAO.blocked = false;
	}
	/// <summary>
	/// Carga todos los DAO de tablas con la estructura proporcionada
	/// </summary>
	private static void load(CDAOList tablas)
	{
        // Same blocked reset as in createEmpty, done before the DAO is touched and again after its
        // load call, for each table in turn and in declaration order.
        Action_cardDAO.blocked = false;
		// The instance is created here only when the field is null, which happens if createEmpty
		// has not run yet or clean() has nulled the static fields. Otherwise the existing DAO
		// built by createEmpty receives the rows.
		if(Action_card == null)
		{
			Action_card = new Action_cardDAO();
		}
		// Hands the parsed list for this table to its DAO. When the text given to parse had no
		// ###Action_card section, tablas.Action_card is still null and that null is what the DAO
		// receives; how the DAO treats it is decided inside its own load method.
		Action_card.load(tablas.Action_card);
        Action_cardDAO.blocked = false;
        Adecuation_instrument_genreDAO.blocked = false;
		if(Adecuation_instrument_genre == null)
		{
			Adecuation_instrument_genre = new Adecuation_instrument_genreDAO();
		}
		Adecuation_instrument_genre.load(tablas.Adecuation_instrument_genre);
        Adecuation_instrument_genreDAO.blocked = false;
        Cloth_itemDAO.blocked = false;
		if(Cloth_item == null)
		{
			Cloth_item = new Cloth_itemDAO();
		}
		Cloth_item.load(tablas.Cloth_item);
        Cloth_itemDAO.blocked = false;
        Cocina_ingrediente_adecuacionDAO.blocked = false;
		if(Cocina_ingrediente_adecuacion == null)
		{
			Cocina_ingrediente_adecuacion = new Cocina_ingrediente_adecuacionDAO();
		}
		Cocina_ingrediente_adecuacion.load(tablas.Cocina_ingrediente_adecuacion);
        Cocina_ingrediente_adecuacionDAO.blocked = false;
        Cocina_ingrediente_dataDAO.blocked = false;
		if(Cocina_ingrediente_data == null)
		{
			Cocina_ingrediente_data = new Cocina_ingrediente_dataDAO();
		}
		Cocina_ingrediente_data.load(tablas.Cocina_ingrediente_data);
        Cocina_ingrediente_dataDAO.blocked = false;
        Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
		if(Cocina_ingrediente_gastronomia_adecuacion == null)
		{
			Cocina_ingrediente_gastronomia_adecuacion = new Cocina_ingrediente_gastronomia_adecuacionDAO();
		}
		Cocina_ingrediente_gastronomia_adecuacion.load(tablas.Cocina_ingrediente_gastronomia_adecuacion);
        Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
        Cocina_minijuego_tema_alimentoDAO.blocked = false;
		if(Cocina_minijuego_tema_alimento == null)
		{
			Cocina_minijuego_tema_alimento = new Cocina_minijuego_tema_alimentoDAO();
		}
		Cocina_minijuego_tema_alimento.load(tablas.Cocina_minijuego_tema_alimento);
        Cocina_minijuego_tema_alimentoDAO.blocked = false;
        Cocina_receta_defaultDAO.blocked = false;
		if(Cocina_receta_default == null)
		{
			Cocina_receta_default = new Cocina_receta_defaultDAO();
		}
		Cocina_receta_default.load(tablas.Cocina_receta_default);
        Cocina_receta_defaultDAO.blocked = false;
        Cocina_receta_especialDAO.blocked = false;
		if(Cocina_receta_especial == null)
		{
			Cocina_receta_especial = new Cocina_receta_especialDAO();
		}
		Cocina_receta_especial.load(tablas.Cocina_receta_especial);
        Cocina_receta_especialDAO.blocked = false;
        Cocina_receta_resultado_adecuacionDAO.blocked = false;
		if(Cocina_receta_resultado_adecuacion == null)
		{
			Cocina_receta_resultado_adecuacion = new Cocina_receta_resultado_adecuacionDAO();
		}
		Cocina_receta_resultado_adecuacion.load(tablas.Cocina_receta_resultado_adecuacion);
        Cocina_receta_resultado_adecuacionDAO.blocked = false;
        Cocina_utensilio_dataDAO.blocked = false;
		if(Cocina_utensilio_data == null)
		{
			Cocina_utensilio_data = new Cocina_utensilio_dataDAO();
		}
		Cocina_utensilio_data.load(tablas.Cocina_utensilio_data);
        Cocina_utensilio_dataDAO.blocked = false;
        Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
		if(Cocina_utensilio_gastronomia_adecuacion == null)
		{
			Cocina_utensilio_gastronomia_adecuacion = new Cocina_utensilio_gastronomia_adecuacionDAO();
		}
		Cocina_utensilio_gastronomia_adecuacion.load(tablas.Cocina_utensilio_gastronomia_adecuacion);
        Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
        Cocina_utensilio_skillDAO.blocked = false;
		if(Cocina_utensilio_skill == null)
		{
			Cocina_utensilio_skill = new Cocina_utensilio_skillDAO();
		}
		Cocina_utensilio_skill.load(tablas.Cocina_utensilio_skill);
        Cocina_utensilio_skillDAO.blocked = false;
        Collaborator_keysDAO.blocked = false;
		if(Collaborator_keys == null)
		{
			Collaborator_keys = new Collaborator_keysDAO();
		}
		Collaborator_keys.load(tablas.Collaborator_keys);
        Collaborator_keysDAO.blocked = false;
        Collaborator_performance_feedbackDAO.blocked = false;
		if(Collaborator_performance_feedback == null)
		{
			Collaborator_performance_feedback = new Collaborator_performance_feedbackDAO();
		}
		Collaborator_performance_feedback.load(tablas.Collaborator_performance_feedback);
        Collaborator_performance_feedbackDAO.blocked = false;
        Collaborator_salaryDAO.blocked = false;
		if(Collaborator_salary == null)
		{
			Collaborator_salary = new Collaborator_salaryDAO();
		}
		Collaborator_salary.load(tablas.Collaborator_salary);
        Collaborator_salaryDAO.blocked = false;
        Comment_report_dataDAO.blocked = false;
		if(Comment_report_data == null)
		{
			Comment_report_data = new Comment_report_dataDAO();
		}
		Comment_report_data.load(tablas.Comment_report_data);
        Comment_report_dataDAO.blocked = false;
        Company_dataDAO.blocked = false;
		if(Company_data == null)
		{
			Company_data = new Company_dataDAO();
		}
		Company_data.load(tablas.Company_data);
        Company_dataDAO.blocked = false;
        CourseDAO.blocked = false;
		if(Course == null)
		{
			Course = new CourseDAO();
		}
		Course.load(tablas.Course);
        CourseDAO.blocked = false;
        Decoration_itemDAO.blocked = false;
		if(Decoration_item == null)
		{
			Decoration_item = new Decoration_itemDAO();
		}
		Decoration_item.load(tablas.Decoration_item);
        Decoration_itemDAO.blocked = false;
        Event_dataDAO.blocked = false;
		if(Event_data == null)
		{
			Event_data = new Event_dataDAO();
		}
		Event_data.load(tablas.Event_data);
        Event_dataDAO.blocked = false;
        Food_dataDAO.blocked = false;
		if(Food_data == null)
		{
			Food_data = new Food_dataDAO();
		}
		Food_data.load(tablas.Food_data);
        Food_dataDAO.blocked = false;
        Game_balanceDAO.blocked = false;
		if(Game_balance == null)
		{
			Game_balance = new Game_balanceDAO();
		}
		// On the first load of loadGame this list comes from datos_est; on the second load, with
		// the dynamic text, the Game_balance list parsed from that text is passed instead, null if
		// the text has no such section.
		Game_balance.load(tablas.Game_balance);
        Game_balanceDAO.blocked = false;
        Game_balance_channelsDAO.blocked = false;
		if(Game_balance_channels == null)
		{
			Game_balance_channels = new Game_balance_channelsDAO();
		}
		Game_balance_channels.load(tablas.Game_balance_channels);
        Game_balance_channelsDAO.blocked = false;
        Game_balance_minigameDAO.blocked = false;
		if(Game_balance_minigame == null)
		{
			Game_balance_minigame = new Game_balance_minigameDAO();
		}
		Game_balance_minigame.load(tablas.Game_balance_minigame);
        Game_balance_minigameDAO.blocked = false;
        Game_balance_narrativaDAO.blocked = false;
		if(Game_balance_narrativa == null)
		{
			Game_balance_narrativa = new Game_balance_narrativaDAO();
		}
		Game_balance_narrativa.load(tablas.Game_balance_narrativa);
        Game_balance_narrativaDAO.blocked = false;
        Gaming_game_defaultDAO.blocked = false;
		if(Gaming_game_default == null)
		{
			Gaming_game_default = new Gaming_game_defaultDAO();
		}
		Gaming_game_default.load(tablas.Gaming_game_default);
        Gaming_game_defaultDAO.blocked = false;
        Gaming_genreDAO.blocked = false;
		if(Gaming_genre == null)
		{
			Gaming_genre = new Gaming_genreDAO();
		}
		Gaming_genre.load(tablas.Gaming_genre);
        Gaming_genreDAO.blocked = false;
        Gaming_name_generationDAO.blocked = false;
		if(Gaming_name_generation == null)
		{
			Gaming_name_generation = new Gaming_name_generationDAO();
		}
		Gaming_name_generation.load(tablas.Gaming_name_generation);
        Gaming_name_generationDAO.blocked = false;
        Gaming_platformDAO.blocked = false;
		if(Gaming_platform == null)
		{
			Gaming_platform = new Gaming_platformDAO();
		}
		Gaming_platform.load(tablas.Gaming_platform);
        Gaming_platformDAO.blocked = false;
        Instrument_dataDAO.blocked = false;
		if(Instrument_data == null)
		{
			Instrument_data = new Instrument_dataDAO();
		}
		Instrument_data.load(tablas.Instrument_data);
        Instrument_dataDAO.blocked = false;
        Jobs_dataDAO.blocked = false;
		if(Jobs_data == null)
		{
			Jobs_data = new Jobs_dataDAO();
		}
		Jobs_data.load(tablas.Jobs_data);
        Jobs_dataDAO.blocked = false;
        Life_objectiveDAO.blocked = false;
		if(Life_objective == null)
		{
			Life_objective = new Life_objectiveDAO();
		}
		Life_objective.load(tablas.Life_objective);
        Life_objectiveDAO.blocked = false;
        Mini_historiaDAO.blocked = false;
		if(Mini_historia == null)
		{
			Mini_historia = new Mini_historiaDAO();
		}
		Mini_historia.load(tablas.Mini_historia);
        Mini_historiaDAO.blocked = false;
        Mission_dataDAO.blocked = false;
		if(Mission_data == null)
		{
			Mission_data = new Mission_dataDAO();
		}
		Mission_data.load(tablas.Mission_data);
        Mission_dataDAO.blocked = false;
        Mission_life_dataDAO.blocked = false;
		if(Mission_life_data == null)
		{
			Mission_life_data = new Mission_life_dataDAO();
		}
		Mission_life_data.load(tablas.Mission_life_data);
        Mission_life_dataDAO.blocked = false;
        Mission_life_rewardDAO.blocked = false;
		if(Mission_life_reward == null)
		{
			Mission_life_reward = new Mission_life_rewardDAO();
		}
		Mission_life_reward.load(tablas.Mission_life_reward);
        Mission_life_rewardDAO.blocked = false;
        Moral_system_actions_dataDAO.blocked = false;
		if(Moral_system_actions_data == null)
		{
			Moral_system_actions_data = new Moral_system_actions_dataDAO();
		}
		Moral_system_actions_data.load(tablas.Moral_system_actions_data);
        Moral_system_actions_dataDAO.blocked = false;
        Moral_system_dataDAO.blocked = false;
		if(Moral_system_data == null)
		{
			Moral_system_data = new Moral_system_dataDAO();
		}
		Moral_system_data.load(tablas.Moral_system_data);
        Moral_system_dataDAO.blocked = false;
        Music_song_artistDAO.blocked = false;
		if(Music_song_artist == null)
		{
			Music_song_artist = new Music_song_artistDAO();
		}
		Music_song_artist.load(tablas.Music_song_artist);
        Music_song_artistDAO.blocked = false;
        Music_song_defaultDAO.blocked = false;
		if(Music_song_default == null)
		{
			Music_song_default = new Music_song_defaultDAO();
		}
		Music_song_default.load(tablas.Music_song_default);
        Music_song_defaultDAO.blocked = false;
        Music_song_price_dataDAO.blocked = false;
		if(Music_song_price_data == null)
		{
			Music_song_price_data = new Music_song_price_dataDAO();
		}
		Music_song_price_data.load(tablas.Music_song_price_data);
        Music_song_price_dataDAO.blocked = false;
        NetworkDAO.blocked = false;
		if(Network == null)
		{
			Network = new NetworkDAO();
		}
		Network.load(tablas.Network);
        NetworkDAO.blocked = false;
        Npc_cross_actionsDAO.blocked = false;
		if(Npc_cross_actions == null)
		{
			Npc_cross_actions = new Npc_cross_actionsDAO();
		}
		Npc_cross_actions.load(tablas.Npc_cross_actions);
        Npc_cross_actionsDAO.blocked = false;
        Npc_proactive_actionsDAO.blocked = false;
		if(Npc_proactive_actions == null)
		{
			Npc_proactive_actions = new Npc_proactive_actionsDAO();
		}
		Npc_proactive_actions.load(tablas.Npc_proactive_actions);
        Npc_proactive_actionsDAO.blocked = false;
        Npc_response_actionDAO.blocked = false;
		if(Npc_response_action == null)
		{
			Npc_response_action = new Npc_response_actionDAO();
		}
		Npc_response_action.load(tablas.Npc_response_action);
        Npc_response_actionDAO.blocked = false;
        Radio_station_dataDAO.blocked = false;
		if(Radio_station_data == null)
		{
			Radio_station_data = new Radio_station_dataDAO();
		}
		Radio_station_data.load(tablas.Radio_station_data);
        Radio_station_dataDAO.blocked = false;
        Royalty_dataDAO.blocked = false;
		if(Royalty_data == null)
		{
			Royalty_data = new Royalty_dataDAO();
		}
		Royalty_data.load(tablas.Royalty_data);
        Royalty_dataDAO.blocked = false;
        Situation_cardDAO.blocked = false;
		if(Situation_card == null)
		{
			Situation_card = new Situation_cardDAO();
		}
		Situation_card.load(tablas.Situation_card);
        Situation_cardDAO.blocked = false;
        Socialmedia_publication_dataDAO.blocked = false;
		if(Socialmedia_publication_data == null)
		{
			Socialmedia_publication_data = new Socialmedia_publication_dataDAO();
		}
		Socialmedia_publication_data.load(tablas.Socialmedia_publication_data);
        Socialmedia_publication_dataDAO.blocked = false;
        Socialmedia_publish_dataDAO.blocked = false;
		if(Socialmedia_publish_data == null)
		{
			Socialmedia_publish_data = new Socialmedia_publish_dataDAO();
		}
		Socialmedia_publish_data.load(tablas.Socialmedia_publish_data);
        Socialmedia_publish_dataDAO.blocked = false;
        Story_dataDAO.blocked = false;
		if(Story_data == null)
		{
			Story_data = new Story_dataDAO();
		}
		Story_data.load(tablas.Story_data);
        Story_dataDAO.blocked = false;
        Talent_treeDAO.blocked = false;
		if(Talent_tree == null)
		{
			Talent_tree = new Talent_treeDAO();
		}
		Talent_tree.load(tablas.Talent_tree);
        Talent_treeDAO.blocked = false;
        Technology_itemDAO.blocked = false;
		if(Technology_item == null)
		{
			Technology_item = new Technology_itemDAO();
		}
		Technology_item.load(tablas.Technology_item);
        Technology_itemDAO.blocked = false;
        Tickets_price_followersDAO.blocked = false;
		if(Tickets_price_followers == null)
		{
			Tickets_price_followers = new Tickets_price_followersDAO();
		}
		Tickets_price_followers.load(tablas.Tickets_price_followers);
        Tickets_price_followersDAO.blocked = false;
        Video_editor_effectsDAO.blocked = false;
		if(Video_editor_effects == null)
		{
			Video_editor_effects = new Video_editor_effectsDAO();
		}
		Video_editor_effects.load(tablas.Video_editor_effects);
        Video_editor_effectsDAO.blocked = false;
        Video_typeDAO.blocked = false;
		if(Video_type == null)
		{
			Video_type = new Video_typeDAO();
		}
		Video_type.load(tablas.Video_type);
        Video_typeDAO.blocked = false;
        Video_type_adecuacionDAO.blocked = false;
		if(Video_type_adecuacion == null)
		{
			Video_type_adecuacion = new Video_type_adecuacionDAO();
		}
		Video_type_adecuacion.load(tablas.Video_type_adecuacion);
        Video_type_adecuacionDAO.blocked = false;
        // Start of the dynamic group. During loadDefaultEst these lists are whatever datos_est
        // holds for them, null when it has no such sections; the rows of a save reach these DAOs
        // through loadDinData.
        Action_card_ownedDAO.blocked = false;
		if(Action_card_owned == null)
		{
			Action_card_owned = new Action_card_ownedDAO();
		}
		// Action_card_owned is the table RepairOwnedCardsOnDBChange empties for a save and refills
		// from the filtered Action_card rows.
		Action_card_owned.load(tablas.Action_card_owned);
        Action_card_ownedDAO.blocked = false;
        AgendaDAO.blocked = false;
		if(Agenda == null)
		{
			Agenda = new AgendaDAO();
		}
		Agenda.load(tablas.Agenda);
        AgendaDAO.blocked = false;
        Avatar_pieceDAO.blocked = false;
		if(Avatar_piece == null)
		{
			Avatar_piece = new Avatar_pieceDAO();
		}
		Avatar_piece.load(tablas.Avatar_piece);
        Avatar_pieceDAO.blocked = false;
        CastigDAO.blocked = false;
		if(Castig == null)
		{
			Castig = new CastigDAO();
		}
		Castig.load(tablas.Castig);
        CastigDAO.blocked = false;
        ChannelDAO.blocked = false;
		if(Channel == null)
		{
			Channel = new ChannelDAO();
		}
		// The Channel rows loaded here are what Channel.getById_youtuber returns in both repair
		// methods, where the channel type decides which cards and narrative steps a converted save
		// receives.
		Channel.load(tablas.Channel);
        ChannelDAO.blocked = false;
        Channel_statsDAO.blocked = false;
		if(Channel_stats == null)
		{
			Channel_stats = new Channel_statsDAO();
		}
		Channel_stats.load(tablas.Channel_stats);
        Channel_statsDAO.blocked = false;
        Cloth_ownedDAO.blocked = false;
		if(Cloth_owned == null)
		{
			Cloth_owned = new Cloth_ownedDAO();
		}
		Cloth_owned.load(tablas.Cloth_owned);
        Cloth_ownedDAO.blocked = false;
        Cocina_desafio_dataDAO.blocked = false;
		if(Cocina_desafio_data == null)
		{
			Cocina_desafio_data = new Cocina_desafio_dataDAO();
		}
		Cocina_desafio_data.load(tablas.Cocina_desafio_data);
        Cocina_desafio_dataDAO.blocked = false;
        Cocina_ingrediente_ownedDAO.blocked = false;
		if(Cocina_ingrediente_owned == null)
		{
			Cocina_ingrediente_owned = new Cocina_ingrediente_ownedDAO();
		}
		Cocina_ingrediente_owned.load(tablas.Cocina_ingrediente_owned);
        Cocina_ingrediente_ownedDAO.blocked = false;
        Cocina_ingrediente_tiendaDAO.blocked = false;
		if(Cocina_ingrediente_tienda == null)
		{
			Cocina_ingrediente_tienda = new Cocina_ingrediente_tiendaDAO();
		}
		Cocina_ingrediente_tienda.load(tablas.Cocina_ingrediente_tienda);
        Cocina_ingrediente_tiendaDAO.blocked = false;
        Cocina_recetaDAO.blocked = false;
		if(Cocina_receta == null)
		{
			Cocina_receta = new Cocina_recetaDAO();
		}
		Cocina_receta.load(tablas.Cocina_receta);
        Cocina_recetaDAO.blocked = false;
        Cocina_receta_ownedDAO.blocked = false;
		if(Cocina_receta_owned == null)
		{
			Cocina_receta_owned = new Cocina_receta_ownedDAO();
		}
		Cocina_receta_owned.load(tablas.Cocina_receta_owned);
        Cocina_receta_ownedDAO.blocked = false;
        Cocina_utensilio_ownedDAO.blocked = false;
		if(Cocina_utensilio_owned == null)
		{
			Cocina_utensilio_owned = new Cocina_utensilio_ownedDAO();
		}
		Cocina_utensilio_owned.load(tablas.Cocina_utensilio_owned);
        Cocina_utensilio_ownedDAO.blocked = false;
        Collaborator_contractDAO.blocked = false;
		if(Collaborator_contract == null)
		{
			Collaborator_contract = new Collaborator_contractDAO();
		}
		Collaborator_contract.load(tablas.Collaborator_contract);
        Collaborator_contractDAO.blocked = false;
        CompanyDAO.blocked = false;
		if(Company == null)
		{
			Company = new CompanyDAO();
		}
		Company.load(tablas.Company);
        CompanyDAO.blocked = false;
        Concert_dataDAO.blocked = false;
		if(Concert_data == null)
		{
			Concert_data = new Concert_dataDAO();
		}
		Concert_data.load(tablas.Concert_data);
        Concert_dataDAO.blocked = false;
        Course_stateDAO.blocked = false;
		if(Course_state == null)
		{
			Course_state = new Course_stateDAO();
		}
		Course_state.load(tablas.Course_state);
        Course_stateDAO.blocked = false;
        Decoration_ownedDAO.blocked = false;
		if(Decoration_owned == null)
		{
			Decoration_owned = new Decoration_ownedDAO();
		}
		Decoration_owned.load(tablas.Decoration_owned);
        Decoration_ownedDAO.blocked = false;
        Delivery_dataDAO.blocked = false;
		if(Delivery_data == null)
		{
			Delivery_data = new Delivery_dataDAO();
		}
		Delivery_data.load(tablas.Delivery_data);
        Delivery_dataDAO.blocked = false;
        EventDAO.blocked = false;
		if(Event == null)
		{
			Event = new EventDAO();
		}
		Event.load(tablas.Event);
        EventDAO.blocked = false;
        ExamDAO.blocked = false;
		if(Exam == null)
		{
			Exam = new ExamDAO();
		}
		Exam.load(tablas.Exam);
        ExamDAO.blocked = false;
        Food_ownedDAO.blocked = false;
		if(Food_owned == null)
		{
			Food_owned = new Food_ownedDAO();
		}
		Food_owned.load(tablas.Food_owned);
        Food_ownedDAO.blocked = false;
        Friend_dataDAO.blocked = false;
		if(Friend_data == null)
		{
			Friend_data = new Friend_dataDAO();
		}
		Friend_data.load(tablas.Friend_data);
        Friend_dataDAO.blocked = false;
        Gaming_gameDAO.blocked = false;
		if(Gaming_game == null)
		{
			Gaming_game = new Gaming_gameDAO();
		}
		Gaming_game.load(tablas.Gaming_game);
        Gaming_gameDAO.blocked = false;
        Gaming_game_ownedDAO.blocked = false;
		if(Gaming_game_owned == null)
		{
			Gaming_game_owned = new Gaming_game_ownedDAO();
		}
		Gaming_game_owned.load(tablas.Gaming_game_owned);
        Gaming_game_ownedDAO.blocked = false;
        Gaming_platforms_ownedDAO.blocked = false;
		if(Gaming_platforms_owned == null)
		{
			Gaming_platforms_owned = new Gaming_platforms_ownedDAO();
		}
		Gaming_platforms_owned.load(tablas.Gaming_platforms_owned);
        Gaming_platforms_ownedDAO.blocked = false;
        Instrument_ownedDAO.blocked = false;
		if(Instrument_owned == null)
		{
			Instrument_owned = new Instrument_ownedDAO();
		}
		Instrument_owned.load(tablas.Instrument_owned);
        Instrument_ownedDAO.blocked = false;
        Life_objective_countDAO.blocked = false;
		if(Life_objective_count == null)
		{
			Life_objective_count = new Life_objective_countDAO();
		}
		Life_objective_count.load(tablas.Life_objective_count);
        Life_objective_countDAO.blocked = false;
        Mini_historia_responseDAO.blocked = false;
		if(Mini_historia_response == null)
		{
			Mini_historia_response = new Mini_historia_responseDAO();
		}
		Mini_historia_response.load(tablas.Mini_historia_response);
        Mini_historia_responseDAO.blocked = false;
        MissionDAO.blocked = false;
		if(Mission == null)
		{
			Mission = new MissionDAO();
		}
		Mission.load(tablas.Mission);
        MissionDAO.blocked = false;
        Music_songDAO.blocked = false;
		if(Music_song == null)
		{
			Music_song = new Music_songDAO();
		}
		Music_song.load(tablas.Music_song);
        Music_songDAO.blocked = false;
        Music_song_ownedDAO.blocked = false;
		if(Music_song_owned == null)
		{
			Music_song_owned = new Music_song_ownedDAO();
		}
		Music_song_owned.load(tablas.Music_song_owned);
        Music_song_ownedDAO.blocked = false;
        Narrativa_pasosDAO.blocked = false;
		if(Narrativa_pasos == null)
		{
			Narrativa_pasos = new Narrativa_pasosDAO();
		}
		// Narrativa_pasos is the table RepairNarrativaState adds completed steps to after an old
		// database is converted.
		Narrativa_pasos.load(tablas.Narrativa_pasos);
        Narrativa_pasosDAO.blocked = false;
        Network_userDAO.blocked = false;
		if(Network_user == null)
		{
			Network_user = new Network_userDAO();
		}
		Network_user.load(tablas.Network_user);
        Network_userDAO.blocked = false;
        NotificacionesDAO.blocked = false;
		if(Notificaciones == null)
		{
			Notificaciones = new NotificacionesDAO();
		}
		Notificaciones.load(tablas.Notificaciones);
        NotificacionesDAO.blocked = false;
        Player_dataDAO.blocked = false;
		if(Player_data == null)
		{
			Player_data = new Player_dataDAO();
		}
		Player_data.load(tablas.Player_data);
        Player_dataDAO.blocked = false;
        Post_tutorial_stateDAO.blocked = false;
		if(Post_tutorial_state == null)
		{
			Post_tutorial_state = new Post_tutorial_stateDAO();
		}
		Post_tutorial_state.load(tablas.Post_tutorial_state);
        Post_tutorial_stateDAO.blocked = false;
        Radio_station_songDAO.blocked = false;
		if(Radio_station_song == null)
		{
			Radio_station_song = new Radio_station_songDAO();
		}
		Radio_station_song.load(tablas.Radio_station_song);
        Radio_station_songDAO.blocked = false;
        Radio_station_subscribedDAO.blocked = false;
		if(Radio_station_subscribed == null)
		{
			Radio_station_subscribed = new Radio_station_subscribedDAO();
		}
		Radio_station_subscribed.load(tablas.Radio_station_subscribed);
        Radio_station_subscribedDAO.blocked = false;
        SavegameDAO.blocked = false;
		if(Savegame == null)
		{
			Savegame = new SavegameDAO();
		}
		// After this load, Savegame.fill() returns the save rows; RepairOldDB repairs only the
		// first of them.
		Savegame.load(tablas.Savegame);
        SavegameDAO.blocked = false;
        Situation_card_discoveryDAO.blocked = false;
		if(Situation_card_discovery == null)
		{
			Situation_card_discovery = new Situation_card_discoveryDAO();
		}
		Situation_card_discovery.load(tablas.Situation_card_discovery);
        Situation_card_discoveryDAO.blocked = false;
        Social_networkDAO.blocked = false;
		if(Social_network == null)
		{
			Social_network = new Social_networkDAO();
		}
		Social_network.load(tablas.Social_network);
        Social_networkDAO.blocked = false;
        Social_network_friendDAO.blocked = false;
		if(Social_network_friend == null)
		{
			Social_network_friend = new Social_network_friendDAO();
		}
		Social_network_friend.load(tablas.Social_network_friend);
        Social_network_friendDAO.blocked = false;
        StoryDAO.blocked = false;
		if(Story == null)
		{
			Story = new StoryDAO();
		}
		Story.load(tablas.Story);
        StoryDAO.blocked = false;
        Talent_tree_ownedDAO.blocked = false;
		if(Talent_tree_owned == null)
		{
			Talent_tree_owned = new Talent_tree_ownedDAO();
		}
		Talent_tree_owned.load(tablas.Talent_tree_owned);
        Talent_tree_ownedDAO.blocked = false;
        Technology_ownedDAO.blocked = false;
		if(Technology_owned == null)
		{
			Technology_owned = new Technology_ownedDAO();
		}
		// Technology_owned holds the rows RepairNarrativaState looks up by technology id when it
		// swaps technology 68 for 69.
		Technology_owned.load(tablas.Technology_owned);
        Technology_ownedDAO.blocked = false;
        VideoDAO.blocked = false;
		if(Video == null)
		{
			Video = new VideoDAO();
		}
		Video.load(tablas.Video);
        VideoDAO.blocked = false;
        Video_adecuantion_hintDAO.blocked = false;
		if(Video_adecuantion_hint == null)
		{
			Video_adecuantion_hint = new Video_adecuantion_hintDAO();
		}
		Video_adecuantion_hint.load(tablas.Video_adecuantion_hint);
        Video_adecuantion_hintDAO.blocked = false;
        Video_commentDAO.blocked = false;
		if(Video_comment == null)
		{
			Video_comment = new Video_commentDAO();
		}
		Video_comment.load(tablas.Video_comment);
        Video_commentDAO.blocked = false;
        Video_instrument_tacticDAO.blocked = false;
		if(Video_instrument_tactic == null)
		{
			Video_instrument_tactic = new Video_instrument_tacticDAO();
		}
		Video_instrument_tactic.load(tablas.Video_instrument_tactic);
        Video_instrument_tacticDAO.blocked = false;
        YoutuberDAO.blocked = false;
		if(Youtuber == null)
		{
			Youtuber = new YoutuberDAO();
		}
		// Youtuber must hold a row with id 1 before RepairOwnedCardsOnDBChange runs, since that
		// method reads Id from the result of getByid(1L) straight away.
		Youtuber.load(tablas.Youtuber);
        YoutuberDAO.blocked = false;
        Youtuber_skillDAO.blocked = false;
		if(Youtuber_skill == null)
		{
			Youtuber_skill = new Youtuber_skillDAO();
		}
		Youtuber_skill.load(tablas.Youtuber_skill);
        // load has no return value, so a failure inside any DAO.load surfaces only as an
        // exception; loadDefaultEst and loadDinData are called inside loadGame's try block, so
        // such an exception reaches its catch.
        Youtuber_skillDAO.blocked = false;
	}
	/// <summary>
	/// Libera los datos Cargados Por load
	/// </summary>
	private static void clean()
	{
        // Clears and then nulls only the static-group fields, Action_card through
        // Video_type_adecuacion; the dynamic DAOs keep their instances and rows. Unlike
        // createEmpty and load, the blocked flag is set only before clear and not again
        // afterwards.
        Action_cardDAO.blocked = false;
		// The null check lets clean run twice in a row, or before createEmpty, without throwing.
		if(Action_card != null)
		{
			Action_card.clear();
		}
		// Nulling the field means the next load() builds a new DAO for it, but getDAOList and
		// getDAOListByReadOnly(true) throw NullReferenceException on fill() until createEmpty or
		// load has run again.
		Action_card = null;
        Adecuation_instrument_genreDAO.blocked = false;
		if(Adecuation_instrument_genre != null)
		{
			Adecuation_instrument_genre.clear();
		}
		Adecuation_instrument_genre = null;
        Cloth_itemDAO.blocked = false;
		if(Cloth_item != null)
		{
			Cloth_item.clear();
		}
		Cloth_item = null;
        Cocina_ingrediente_adecuacionDAO.blocked = false;
		if(Cocina_ingrediente_adecuacion != null)
		{
			Cocina_ingrediente_adecuacion.clear();
		}
		Cocina_ingrediente_adecuacion = null;
        Cocina_ingrediente_dataDAO.blocked = false;
		if(Cocina_ingrediente_data != null)
		{
			Cocina_ingrediente_data.clear();
		}
		Cocina_ingrediente_data = null;
        Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
		if(Cocina_ingrediente_gastronomia_adecuacion != null)
		{
			Cocina_ingrediente_gastronomia_adecuacion.clear();
		}
		Cocina_ingrediente_gastronomia_adecuacion = null;
        Cocina_minijuego_tema_alimentoDAO.blocked = false;
		if(Cocina_minijuego_tema_alimento != null)
		{
			Cocina_minijuego_tema_alimento.clear();
		}
		Cocina_minijuego_tema_alimento = null;
        Cocina_receta_defaultDAO.blocked = false;
		if(Cocina_receta_default != null)
		{
			Cocina_receta_default.clear();
		}
		Cocina_receta_default = null;
        Cocina_receta_especialDAO.blocked = false;
		if(Cocina_receta_especial != null)
		{
			Cocina_receta_especial.clear();
		}
		Cocina_receta_especial = null;
        Cocina_receta_resultado_adecuacionDAO.blocked = false;
		if(Cocina_receta_resultado_adecuacion != null)
		{
			Cocina_receta_resultado_adecuacion.clear();
		}
		Cocina_receta_resultado_adecuacion = null;
        Cocina_utensilio_dataDAO.blocked = false;
		if(Cocina_utensilio_data != null)
		{
			Cocina_utensilio_data.clear();
		}
		Cocina_utensilio_data = null;
        Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
		if(Cocina_utensilio_gastronomia_adecuacion != null)
		{
			Cocina_utensilio_gastronomia_adecuacion.clear();
		}
		Cocina_utensilio_gastronomia_adecuacion = null;
        Cocina_utensilio_skillDAO.blocked = false;
		if(Cocina_utensilio_skill != null)
		{
			Cocina_utensilio_skill.clear();
		}
		Cocina_utensilio_skill = null;
        Collaborator_keysDAO.blocked = false;
		if(Collaborator_keys != null)
		{
			Collaborator_keys.clear();
		}
		Collaborator_keys = null;
        Collaborator_performance_feedbackDAO.blocked = false;
		if(Collaborator_performance_feedback != null)
		{
			Collaborator_performance_feedback.clear();
		}
		Collaborator_performance_feedback = null;
        Collaborator_salaryDAO.blocked = false;
		if(Collaborator_salary != null)
		{
			Collaborator_salary.clear();
		}
		Collaborator_salary = null;
        Comment_report_dataDAO.blocked = false;
		if(Comment_report_data != null)
		{
			Comment_report_data.clear();
		}
		Comment_report_data = null;
        Company_dataDAO.blocked = false;
		if(Company_data != null)
		{
			Company_data.clear();
		}
		Company_data = null;
        CourseDAO.blocked = false;
		if(Course != null)
		{
			Course.clear();
		}
		Course = null;
        Decoration_itemDAO.blocked = false;
		if(Decoration_item != null)
		{
			Decoration_item.clear();
		}
		Decoration_item = null;
        Event_dataDAO.blocked = false;
		if(Event_data != null)
		{
			Event_data.clear();
		}
		Event_data = null;
        Food_dataDAO.blocked = false;
		if(Food_data != null)
		{
			Food_data.clear();
		}
		Food_data = null;
        Game_balanceDAO.blocked = false;
		if(Game_balance != null)
		{
			Game_balance.clear();
		}
		Game_balance = null;
        Game_balance_channelsDAO.blocked = false;
		if(Game_balance_channels != null)
		{
			Game_balance_channels.clear();
		}
		Game_balance_channels = null;
        Game_balance_minigameDAO.blocked = false;
		if(Game_balance_minigame != null)
		{
			Game_balance_minigame.clear();
		}
		Game_balance_minigame = null;
        Game_balance_narrativaDAO.blocked = false;
		if(Game_balance_narrativa != null)
		{
			Game_balance_narrativa.clear();
		}
		Game_balance_narrativa = null;
        Gaming_game_defaultDAO.blocked = false;
		if(Gaming_game_default != null)
		{
			Gaming_game_default.clear();
		}
		Gaming_game_default = null;
        Gaming_genreDAO.blocked = false;
		if(Gaming_genre != null)
		{
			Gaming_genre.clear();
		}
		Gaming_genre = null;
        Gaming_name_generationDAO.blocked = false;
		if(Gaming_name_generation != null)
		{
			Gaming_name_generation.clear();
		}
		Gaming_name_generation = null;
        Gaming_platformDAO.blocked = false;
		if(Gaming_platform != null)
		{
			Gaming_platform.clear();
		}
		Gaming_platform = null;
        Instrument_dataDAO.blocked = false;
		if(Instrument_data != null)
		{
			Instrument_data.clear();
		}
		Instrument_data = null;
        Jobs_dataDAO.blocked = false;
		if(Jobs_data != null)
		{
			Jobs_data.clear();
		}
		Jobs_data = null;
        Life_objectiveDAO.blocked = false;
		if(Life_objective != null)
		{
			Life_objective.clear();
		}
		Life_objective = null;
        Mini_historiaDAO.blocked = false;
		if(Mini_historia != null)
		{
			Mini_historia.clear();
		}
		Mini_historia = null;
        Mission_dataDAO.blocked = false;
		if(Mission_data != null)
		{
			Mission_data.clear();
		}
		Mission_data = null;
        Mission_life_dataDAO.blocked = false;
		if(Mission_life_data != null)
		{
			Mission_life_data.clear();
		}
		Mission_life_data = null;
        Mission_life_rewardDAO.blocked = false;
		if(Mission_life_reward != null)
		{
			Mission_life_reward.clear();
		}
		Mission_life_reward = null;
        Moral_system_actions_dataDAO.blocked = false;
		if(Moral_system_actions_data != null)
		{
			Moral_system_actions_data.clear();
		}
		Moral_system_actions_data = null;
        Moral_system_dataDAO.blocked = false;
		if(Moral_system_data != null)
		{
			Moral_system_data.clear();
		}
		Moral_system_data = null;
        Music_song_artistDAO.blocked = false;
		if(Music_song_artist != null)
		{
			Music_song_artist.clear();
		}
		Music_song_artist = null;
        Music_song_defaultDAO.blocked = false;
		if(Music_song_default != null)
		{
			Music_song_default.clear();
		}
		Music_song_default = null;
        Music_song_price_dataDAO.blocked = false;
		if(Music_song_price_data != null)
		{
			Music_song_price_data.clear();
		}
		Music_song_price_data = null;
        NetworkDAO.blocked = false;
		if(Network != null)
		{
			Network.clear();
		}
		Network = null;
        Npc_cross_actionsDAO.blocked = false;
		if(Npc_cross_actions != null)
		{
			Npc_cross_actions.clear();
		}
		Npc_cross_actions = null;
        Npc_proactive_actionsDAO.blocked = false;
		if(Npc_proactive_actions != null)
		{
			Npc_proactive_actions.clear();
		}
		Npc_proactive_actions = null;
        Npc_response_actionDAO.blocked = false;
		if(Npc_response_action != null)
		{
			Npc_response_action.clear();
		}
		Npc_response_action = null;
        Radio_station_dataDAO.blocked = false;
		if(Radio_station_data != null)
		{
			Radio_station_data.clear();
		}
		Radio_station_data = null;
        Royalty_dataDAO.blocked = false;
		if(Royalty_data != null)
		{
			Royalty_data.clear();
		}
		Royalty_data = null;
        Situation_cardDAO.blocked = false;
		if(Situation_card != null)
		{
			Situation_card.clear();
		}
		Situation_card = null;
        Socialmedia_publication_dataDAO.blocked = false;
		if(Socialmedia_publication_data != null)
		{
			Socialmedia_publication_data.clear();
		}
		Socialmedia_publication_data = null;
        Socialmedia_publish_dataDAO.blocked = false;
		if(Socialmedia_publish_data != null)
		{
			Socialmedia_publish_data.clear();
		}
		Socialmedia_publish_data = null;
        Story_dataDAO.blocked = false;
		if(Story_data != null)
		{
			Story_data.clear();
		}
		Story_data = null;
        Talent_treeDAO.blocked = false;
		if(Talent_tree != null)
		{
			Talent_tree.clear();
		}
		Talent_tree = null;
        Technology_itemDAO.blocked = false;
		if(Technology_item != null)
		{
			Technology_item.clear();
		}
		Technology_item = null;
        Tickets_price_followersDAO.blocked = false;
		if(Tickets_price_followers != null)
		{
			Tickets_price_followers.clear();
		}
		Tickets_price_followers = null;
        Video_editor_effectsDAO.blocked = false;
		if(Video_editor_effects != null)
		{
			Video_editor_effects.clear();
		}
		Video_editor_effects = null;
        Video_typeDAO.blocked = false;
		if(Video_type != null)
		{
			Video_type.clear();
		}
		Video_type = null;
        // Last static table; the dynamic tables from Action_card_owned on are left untouched by
        // this method.
        Video_type_adecuacionDAO.blocked = false;
		if(Video_type_adecuacion != null)
		{
			Video_type_adecuacion.clear();
		}
		Video_type_adecuacion = null;
	}
    /// <summary>
    /// Limpia todos
    /// </summary>
    private static void cleanAll()
    {
        // Clears every dynamic-group DAO, Action_card_owned through Youtuber_skill, without
        // nulling the fields, so getSaveGameData can still call fill() on each one afterwards. The
        // static tables are not touched, so the game data loaded from datos_est stays in place.
        Action_card_ownedDAO.blocked = false;
        // A null field, as before createEmpty has run, is skipped rather than created.
        if (Action_card_owned != null)
        {
            Action_card_owned.clear();
        }
        AgendaDAO.blocked = false;
        if (Agenda != null)
        {
            Agenda.clear();
        }
        Avatar_pieceDAO.blocked = false;
        if (Avatar_piece != null)
        {
            Avatar_piece.clear();
        }
        CastigDAO.blocked = false;
        if (Castig != null)
        {
            Castig.clear();
        }
        ChannelDAO.blocked = false;
        if (Channel != null)
        {
            Channel.clear();
        }
        Channel_statsDAO.blocked = false;
        if (Channel_stats != null)
        {
            Channel_stats.clear();
        }
        Cloth_ownedDAO.blocked = false;
        if (Cloth_owned != null)
        {
            Cloth_owned.clear();
        }
        Cocina_desafio_dataDAO.blocked = false;
        if (Cocina_desafio_data != null)
        {
            Cocina_desafio_data.clear();
        }
        Cocina_ingrediente_ownedDAO.blocked = false;
        if (Cocina_ingrediente_owned != null)
        {
            Cocina_ingrediente_owned.clear();
        }
        Cocina_ingrediente_tiendaDAO.blocked = false;
        if (Cocina_ingrediente_tienda != null)
        {
            Cocina_ingrediente_tienda.clear();
        }
        Cocina_recetaDAO.blocked = false;
        if (Cocina_receta != null)
        {
            Cocina_receta.clear();
        }
        Cocina_receta_ownedDAO.blocked = false;
        if (Cocina_receta_owned != null)
        {
            Cocina_receta_owned.clear();
        }
        Cocina_utensilio_ownedDAO.blocked = false;
        if (Cocina_utensilio_owned != null)
        {
            Cocina_utensilio_owned.clear();
        }
        Collaborator_contractDAO.blocked = false;
        if (Collaborator_contract != null)
        {
            Collaborator_contract.clear();
        }
        CompanyDAO.blocked = false;
        if (Company != null)
        {
            Company.clear();
        }
        Concert_dataDAO.blocked = false;
        if (Concert_data != null)
        {
            Concert_data.clear();
        }
        Course_stateDAO.blocked = false;
        if (Course_state != null)
        {
            Course_state.clear();
        }
        Decoration_ownedDAO.blocked = false;
        if (Decoration_owned != null)
        {
            Decoration_owned.clear();
        }
        Delivery_dataDAO.blocked = false;
        if (Delivery_data != null)
        {
            Delivery_data.clear();
        }
        EventDAO.blocked = false;
        if (Event != null)
        {
            Event.clear();
        }
        ExamDAO.blocked = false;
        if (Exam != null)
        {
            Exam.clear();
        }
        Food_ownedDAO.blocked = false;
        if (Food_owned != null)
        {
            Food_owned.clear();
        }
        Friend_dataDAO.blocked = false;
        if (Friend_data != null)
        {
            Friend_data.clear();
        }
        Gaming_gameDAO.blocked = false;
        if (Gaming_game != null)
        {
            Gaming_game.clear();
        }
        Gaming_game_ownedDAO.blocked = false;
        if (Gaming_game_owned != null)
        {
            Gaming_game_owned.clear();
        }
        Gaming_platforms_ownedDAO.blocked = false;
        if (Gaming_platforms_owned != null)
        {
            Gaming_platforms_owned.clear();
        }
        Instrument_ownedDAO.blocked = false;
        if (Instrument_owned != null)
        {
            Instrument_owned.clear();
        }
        Life_objective_countDAO.blocked = false;
        if (Life_objective_count != null)
        {
            Life_objective_count.clear();
        }
        Mini_historia_responseDAO.blocked = false;
        if (Mini_historia_response != null)
        {
            Mini_historia_response.clear();
        }
        MissionDAO.blocked = false;
        if (Mission != null)
        {
            Mission.clear();
        }
        Music_songDAO.blocked = false;
        if (Music_song != null)
        {
            Music_song.clear();
        }
        Music_song_ownedDAO.blocked = false;
        if (Music_song_owned != null)
        {
            Music_song_owned.clear();
        }
        Narrativa_pasosDAO.blocked = false;
        if (Narrativa_pasos != null)
        {
            Narrativa_pasos.clear();
        }
        Network_userDAO.blocked = false;
        if (Network_user != null)
        {
            Network_user.clear();
        }
        NotificacionesDAO.blocked = false;
        if (Notificaciones != null)
        {
            Notificaciones.clear();
        }
        Player_dataDAO.blocked = false;
        if (Player_data != null)
        {
            Player_data.clear();
        }
        Post_tutorial_stateDAO.blocked = false;
        if (Post_tutorial_state != null)
        {
            Post_tutorial_state.clear();
        }
        Radio_station_songDAO.blocked = false;
        if (Radio_station_song != null)
        {
            Radio_station_song.clear();
        }
        Radio_station_subscribedDAO.blocked = false;
        if (Radio_station_subscribed != null)
        {
            Radio_station_subscribed.clear();
        }
        // Savegame is cleared together with the rest of the save data, so clearDatabase also
        // affects what Savegame.fill() returns afterwards.
        SavegameDAO.blocked = false;
        if (Savegame != null)
        {
            Savegame.clear();
        }
        Situation_card_discoveryDAO.blocked = false;
        if (Situation_card_discovery != null)
        {
            Situation_card_discovery.clear();
        }
        Social_networkDAO.blocked = false;
        if (Social_network != null)
        {
            Social_network.clear();
        }
        Social_network_friendDAO.blocked = false;
        if (Social_network_friend != null)
        {
            Social_network_friend.clear();
        }
        StoryDAO.blocked = false;
        if (Story != null)
        {
            Story.clear();
        }
        Talent_tree_ownedDAO.blocked = false;
        if (Talent_tree_owned != null)
        {
            Talent_tree_owned.clear();
        }
        Technology_ownedDAO.blocked = false;
        if (Technology_owned != null)
        {
            Technology_owned.clear();
        }
        VideoDAO.blocked = false;
        if (Video != null)
        {
            Video.clear();
        }
        Video_adecuantion_hintDAO.blocked = false;
        if (Video_adecuantion_hint != null)
        {
            Video_adecuantion_hint.clear();
        }
        Video_commentDAO.blocked = false;
        if (Video_comment != null)
        {
            Video_comment.clear();
        }
        Video_instrument_tacticDAO.blocked = false;
        if (Video_instrument_tactic != null)
        {
            Video_instrument_tactic.clear();
        }
        YoutuberDAO.blocked = false;
        if (Youtuber != null)
        {
            Youtuber.clear();
        }
        // As in every block of this method, the blocked flag is reset before clear and the field
        // keeps its instance.
        Youtuber_skillDAO.blocked = false;
        if (Youtuber_skill != null)
        {
            Youtuber_skill.clear();
        }
    }

	/// <summary>
	/// Coje la lista de tablas DAO actuales de datos leidos y las obtiene como un CDAOList de objetos
	/// </summary>
	/// <returns>CDAOLIST</returns>
	public static CDAOList getDAOList()
	{
		// Calls fill() on every field of both groups, so every field must be non-null: a single
		// null field, for example after clean, throws NullReferenceException and no list is
		// returned. The result carries both groups, so formatData on it produces one text holding
		// the whole database.
		return new CDAOList
			{
			Action_card = Action_card.fill(),
			Adecuation_instrument_genre = Adecuation_instrument_genre.fill(),
			Cloth_item = Cloth_item.fill(),
			Cocina_ingrediente_adecuacion = Cocina_ingrediente_adecuacion.fill(),
			Cocina_ingrediente_data = Cocina_ingrediente_data.fill(),
			Cocina_ingrediente_gastronomia_adecuacion = Cocina_ingrediente_gastronomia_adecuacion.fill(),
			Cocina_minijuego_tema_alimento = Cocina_minijuego_tema_alimento.fill(),
			Cocina_receta_default = Cocina_receta_default.fill(),
			Cocina_receta_especial = Cocina_receta_especial.fill(),
			Cocina_receta_resultado_adecuacion = Cocina_receta_resultado_adecuacion.fill(),
			Cocina_utensilio_data = Cocina_utensilio_data.fill(),
			Cocina_utensilio_gastronomia_adecuacion = Cocina_utensilio_gastronomia_adecuacion.fill(),
			Cocina_utensilio_skill = Cocina_utensilio_skill.fill(),
			Collaborator_keys = Collaborator_keys.fill(),
			Collaborator_performance_feedback = Collaborator_performance_feedback.fill(),
			Collaborator_salary = Collaborator_salary.fill(),
			Comment_report_data = Comment_report_data.fill(),
			Company_data = Company_data.fill(),
			Course = Course.fill(),
			Decoration_item = Decoration_item.fill(),
			Event_data = Event_data.fill(),
			Food_data = Food_data.fill(),
			Game_balance = Game_balance.fill(),
			Game_balance_channels = Game_balance_channels.fill(),
			Game_balance_minigame = Game_balance_minigame.fill(),
			Game_balance_narrativa = Game_balance_narrativa.fill(),
			Gaming_game_default = Gaming_game_default.fill(),
			Gaming_genre = Gaming_genre.fill(),
			Gaming_name_generation = Gaming_name_generation.fill(),
			Gaming_platform = Gaming_platform.fill(),
			Instrument_data = Instrument_data.fill(),
			Jobs_data = Jobs_data.fill(),
			Life_objective = Life_objective.fill(),
			Mini_historia = Mini_historia.fill(),
			Mission_data = Mission_data.fill(),
			Mission_life_data = Mission_life_data.fill(),
			Mission_life_reward = Mission_life_reward.fill(),
			Moral_system_actions_data = Moral_system_actions_data.fill(),
			Moral_system_data = Moral_system_data.fill(),
			Music_song_artist = Music_song_artist.fill(),
			Music_song_default = Music_song_default.fill(),
			Music_song_price_data = Music_song_price_data.fill(),
			Network = Network.fill(),
			Npc_cross_actions = Npc_cross_actions.fill(),
			Npc_proactive_actions = Npc_proactive_actions.fill(),
			Npc_response_action = Npc_response_action.fill(),
			Radio_station_data = Radio_station_data.fill(),
			Royalty_data = Royalty_data.fill(),
			Situation_card = Situation_card.fill(),
			Socialmedia_publication_data = Socialmedia_publication_data.fill(),
			Socialmedia_publish_data = Socialmedia_publish_data.fill(),
			Story_data = Story_data.fill(),
			Talent_tree = Talent_tree.fill(),
			Technology_item = Technology_item.fill(),
			Tickets_price_followers = Tickets_price_followers.fill(),
			Video_editor_effects = Video_editor_effects.fill(),
			Video_type = Video_type.fill(),
			Video_type_adecuacion = Video_type_adecuacion.fill(),
			Action_card_owned = Action_card_owned.fill(),
			Agenda = Agenda.fill(),
			Avatar_piece = Avatar_piece.fill(),
			Castig = Castig.fill(),
			Channel = Channel.fill(),
			Channel_stats = Channel_stats.fill(),
			Cloth_owned = Cloth_owned.fill(),
			Cocina_desafio_data = Cocina_desafio_data.fill(),
			Cocina_ingrediente_owned = Cocina_ingrediente_owned.fill(),
			Cocina_ingrediente_tienda = Cocina_ingrediente_tienda.fill(),
			Cocina_receta = Cocina_receta.fill(),
			Cocina_receta_owned = Cocina_receta_owned.fill(),
			Cocina_utensilio_owned = Cocina_utensilio_owned.fill(),
			Collaborator_contract = Collaborator_contract.fill(),
			Company = Company.fill(),
			Concert_data = Concert_data.fill(),
			Course_state = Course_state.fill(),
			Decoration_owned = Decoration_owned.fill(),
			Delivery_data = Delivery_data.fill(),
			Event = Event.fill(),
			Exam = Exam.fill(),
			Food_owned = Food_owned.fill(),
			Friend_data = Friend_data.fill(),
			Gaming_game = Gaming_game.fill(),
			Gaming_game_owned = Gaming_game_owned.fill(),
			Gaming_platforms_owned = Gaming_platforms_owned.fill(),
			Instrument_owned = Instrument_owned.fill(),
			Life_objective_count = Life_objective_count.fill(),
			Mini_historia_response = Mini_historia_response.fill(),
			Mission = Mission.fill(),
			Music_song = Music_song.fill(),
			Music_song_owned = Music_song_owned.fill(),
			Narrativa_pasos = Narrativa_pasos.fill(),
			Network_user = Network_user.fill(),
			Notificaciones = Notificaciones.fill(),
			Player_data = Player_data.fill(),
			Post_tutorial_state = Post_tutorial_state.fill(),
			Radio_station_song = Radio_station_song.fill(),
			Radio_station_subscribed = Radio_station_subscribed.fill(),
			Savegame = Savegame.fill(),
			Situation_card_discovery = Situation_card_discovery.fill(),
			Social_network = Social_network.fill(),
			Social_network_friend = Social_network_friend.fill(),
			Story = Story.fill(),
			Talent_tree_owned = Talent_tree_owned.fill(),
			Technology_owned = Technology_owned.fill(),
			Video = Video.fill(),
			Video_adecuantion_hint = Video_adecuantion_hint.fill(),
			Video_comment = Video_comment.fill(),
			Video_instrument_tactic = Video_instrument_tactic.fill(),
			Youtuber = Youtuber.fill(),
			Youtuber_skill = Youtuber_skill.fill(),
			};
	}
	/// <summary>
	/// Coje la lista de datos dependiendo de si se pide de solo lectura o no
	/// </summary>
	/// <param name="ro">Read Only true o false</param>
	/// <returns>CDAOList</returns>
	public static CDAOList getDAOListByReadOnly(bool ro)
	{
		// Starts with every list null; each table below is filled or left null according to ro,
		// and formatData later skips the null ones, so the resulting text holds only one group.
		CDAOList todo = new CDAOList
        {
        
        };
        
		// ro true selects the static group. Each table repeats its own test of ro, so moving a
		// table from one group to the other means flipping its condition here as well as in clean
		// and cleanAll.
		if(ro)
		{
        	// Only the DAOs of the selected group are dereferenced, so with ro true the dynamic
        	// fields may be null without error, and with ro false the static ones may be.
        	todo.Action_card = Action_card.fill(); 
        }
		
		if(ro)
		{
        	todo.Adecuation_instrument_genre = Adecuation_instrument_genre.fill(); 
        }
		
		if(ro)
		{
        	todo.Cloth_item = Cloth_item.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_ingrediente_adecuacion = Cocina_ingrediente_adecuacion.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_ingrediente_data = Cocina_ingrediente_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_ingrediente_gastronomia_adecuacion = Cocina_ingrediente_gastronomia_adecuacion.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_minijuego_tema_alimento = Cocina_minijuego_tema_alimento.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_receta_default = Cocina_receta_default.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_receta_especial = Cocina_receta_especial.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_receta_resultado_adecuacion = Cocina_receta_resultado_adecuacion.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_utensilio_data = Cocina_utensilio_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_utensilio_gastronomia_adecuacion = Cocina_utensilio_gastronomia_adecuacion.fill(); 
        }
		
		if(ro)
		{
        	todo.Cocina_utensilio_skill = Cocina_utensilio_skill.fill(); 
        }
		
		if(ro)
		{
        	todo.Collaborator_keys = Collaborator_keys.fill(); 
        }
		
		if(ro)
		{
        	todo.Collaborator_performance_feedback = Collaborator_performance_feedback.fill(); 
        }
		
		if(ro)
		{
        	todo.Collaborator_salary = Collaborator_salary.fill(); 
        }
		
		if(ro)
		{
        	todo.Comment_report_data = Comment_report_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Company_data = Company_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Course = Course.fill(); 
        }
		
		if(ro)
		{
        	todo.Decoration_item = Decoration_item.fill(); 
        }
		
		if(ro)
		{
        	todo.Event_data = Event_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Food_data = Food_data.fill(); 
        }
		
		if(ro)
		{
        	// Game_balance and the other static tables are only read through fill() here; nothing
        	// in this method changes the DAOs themselves.
        	todo.Game_balance = Game_balance.fill(); 
        }
		
		if(ro)
		{
        	todo.Game_balance_channels = Game_balance_channels.fill(); 
        }
		
		if(ro)
		{
        	todo.Game_balance_minigame = Game_balance_minigame.fill(); 
        }
		
		if(ro)
		{
        	todo.Game_balance_narrativa = Game_balance_narrativa.fill(); 
        }
		
		if(ro)
		{
        	todo.Gaming_game_default = Gaming_game_default.fill(); 
        }
		
		if(ro)
		{
        	todo.Gaming_genre = Gaming_genre.fill(); 
        }
		
		if(ro)
		{
        	todo.Gaming_name_generation = Gaming_name_generation.fill(); 
        }
		
		if(ro)
		{
        	todo.Gaming_platform = Gaming_platform.fill(); 
        }
		
		if(ro)
		{
        	todo.Instrument_data = Instrument_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Jobs_data = Jobs_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Life_objective = Life_objective.fill(); 
        }
		
		if(ro)
		{
        	todo.Mini_historia = Mini_historia.fill(); 
        }
		
		if(ro)
		{
        	todo.Mission_data = Mission_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Mission_life_data = Mission_life_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Mission_life_reward = Mission_life_reward.fill(); 
        }
		
		if(ro)
		{
        	todo.Moral_system_actions_data = Moral_system_actions_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Moral_system_data = Moral_system_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Music_song_artist = Music_song_artist.fill(); 
        }
		
		if(ro)
		{
        	todo.Music_song_default = Music_song_default.fill(); 
        }
		
		if(ro)
		{
        	todo.Music_song_price_data = Music_song_price_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Network = Network.fill(); 
        }
		
		if(ro)
		{
        	todo.Npc_cross_actions = Npc_cross_actions.fill(); 
        }
		
		if(ro)
		{
        	todo.Npc_proactive_actions = Npc_proactive_actions.fill(); 
        }
		
		if(ro)
		{
        	todo.Npc_response_action = Npc_response_action.fill(); 
        }
		
		if(ro)
		{
        	todo.Radio_station_data = Radio_station_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Royalty_data = Royalty_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Situation_card = Situation_card.fill(); 
        }
		
		if(ro)
		{
        	todo.Socialmedia_publication_data = Socialmedia_publication_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Socialmedia_publish_data = Socialmedia_publish_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Story_data = Story_data.fill(); 
        }
		
		if(ro)
		{
        	todo.Talent_tree = Talent_tree.fill(); 
        }
		
		if(ro)
		{
        	todo.Technology_item = Technology_item.fill(); 
        }
		
		if(ro)
		{
        	todo.Tickets_price_followers = Tickets_price_followers.fill(); 
        }
		
		if(ro)
		{
        	todo.Video_editor_effects = Video_editor_effects.fill(); 
        }
		
		if(ro)
		{
        	todo.Video_type = Video_type.fill(); 
        }
		
		if(ro)
		{
        	todo.Video_type_adecuacion = Video_type_adecuacion.fill(); 
        }
		
		// From here the condition is !ro: with ro false only the dynamic group is filled, which is
		// what getSaveGameData and the datos_din half of saveDefaultJSONs rely on.
		if(!ro)
		{
        	todo.Action_card_owned = Action_card_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Agenda = Agenda.fill(); 
        }
		
		if(!ro)
		{
        	todo.Avatar_piece = Avatar_piece.fill(); 
        }
		
		if(!ro)
		{
        	todo.Castig = Castig.fill(); 
        }
		
		if(!ro)
		{
        	todo.Channel = Channel.fill(); 
        }
		
		if(!ro)
		{
        	todo.Channel_stats = Channel_stats.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cloth_owned = Cloth_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cocina_desafio_data = Cocina_desafio_data.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cocina_ingrediente_owned = Cocina_ingrediente_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cocina_ingrediente_tienda = Cocina_ingrediente_tienda.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cocina_receta = Cocina_receta.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cocina_receta_owned = Cocina_receta_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Cocina_utensilio_owned = Cocina_utensilio_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Collaborator_contract = Collaborator_contract.fill(); 
        }
		
		if(!ro)
		{
        	todo.Company = Company.fill(); 
        }
		
		if(!ro)
		{
        	todo.Concert_data = Concert_data.fill(); 
        }
		
		if(!ro)
		{
        	todo.Course_state = Course_state.fill(); 
        }
		
		if(!ro)
		{
        	todo.Decoration_owned = Decoration_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Delivery_data = Delivery_data.fill(); 
        }
		
		if(!ro)
		{
        	todo.Event = Event.fill(); 
        }
		
		if(!ro)
		{
        	todo.Exam = Exam.fill(); 
        }
		
		if(!ro)
		{
        	todo.Food_owned = Food_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Friend_data = Friend_data.fill(); 
        }
		
		if(!ro)
		{
        	todo.Gaming_game = Gaming_game.fill(); 
        }
		
		if(!ro)
		{
        	todo.Gaming_game_owned = Gaming_game_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Gaming_platforms_owned = Gaming_platforms_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Instrument_owned = Instrument_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Life_objective_count = Life_objective_count.fill(); 
        }
		
		if(!ro)
		{
        	todo.Mini_historia_response = Mini_historia_response.fill(); 
        }
		
		if(!ro)
		{
        	todo.Mission = Mission.fill(); 
        }
		
		if(!ro)
		{
        	todo.Music_song = Music_song.fill(); 
        }
		
		if(!ro)
		{
        	todo.Music_song_owned = Music_song_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Narrativa_pasos = Narrativa_pasos.fill(); 
        }
		
		if(!ro)
		{
        	todo.Network_user = Network_user.fill(); 
        }
		
		if(!ro)
		{
        	todo.Notificaciones = Notificaciones.fill(); 
        }
		
		if(!ro)
		{
        	todo.Player_data = Player_data.fill(); 
        }
		
		if(!ro)
		{
        	todo.Post_tutorial_state = Post_tutorial_state.fill(); 
        }
		
		if(!ro)
		{
        	todo.Radio_station_song = Radio_station_song.fill(); 
        }
		
		if(!ro)
		{
        	todo.Radio_station_subscribed = Radio_station_subscribed.fill(); 
        }
		
		if(!ro)
		{
        	// Savegame is part of the dynamic output, so the save text returned by getSaveGameData
        	// includes its rows.
        	todo.Savegame = Savegame.fill(); 
        }
		
		if(!ro)
		{
        	todo.Situation_card_discovery = Situation_card_discovery.fill(); 
        }
		
		if(!ro)
		{
        	todo.Social_network = Social_network.fill(); 
        }
		
		if(!ro)
		{
        	todo.Social_network_friend = Social_network_friend.fill(); 
        }
		
		if(!ro)
		{
        	todo.Story = Story.fill(); 
        }
		
		if(!ro)
		{
        	todo.Talent_tree_owned = Talent_tree_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Technology_owned = Technology_owned.fill(); 
        }
		
		if(!ro)
		{
        	todo.Video = Video.fill(); 
        }
		
		if(!ro)
		{
        	todo.Video_adecuantion_hint = Video_adecuantion_hint.fill(); 
        }
		
		if(!ro)
		{
        	todo.Video_comment = Video_comment.fill(); 
        }
		
		if(!ro)
		{
        	todo.Video_instrument_tactic = Video_instrument_tactic.fill(); 
        }
		
		if(!ro)
		{
        	todo.Youtuber = Youtuber.fill(); 
        }
		
		if(!ro)
		{
        	todo.Youtuber_skill = Youtuber_skill.fill(); 
        }
		// Example: ro false gives a CDAOList where Action_card through Video_type_adecuacion are
		// null and Action_card_owned through Youtuber_skill hold the lists returned by fill().
		return todo;
	}

	/// <summary>
	/// Delegado para notificar que se han cargado todas las tablas.
	/// </summary>
	public delegate void onLoadDelegate();

	/// <summary>
	/// Comrpueba si el valor numerico se encuentra o no en la lista proporcionada separada por comas
	/// </summary>
	/// <returns><c>true</c>, if in list was valued, <c>false</c> otherwise.</returns>
	/// <param name="value">Valor a comprobar</param>
	/// <param name="list">Valores separados por comas</param>
	public static bool valueInList(long value, string list)
	{
		// Splits only on commas and does not trim, so list "3,5,7" with value 5 returns true, but
		// "3, 5, 7" returns false because the pieces are " 5" and " 7". A null list throws
		// NullReferenceException; an empty list gives one empty piece and returns false.
		string[] partir = list.Split(",".ToCharArray());
		// The long is turned into text once and compared as a string, so a piece such as "05" or
		// "+5" does not match 5.
		string val = value.ToString();
		foreach(string p in partir)
		{
			// Returns at the first equal piece, so duplicates in the list change nothing.
			if(p == val)
				return true;
		}
		return false;
	}

	/// <summary>
	/// Reads a TextAsset from a Resources folder by its path without extension, for example
	/// "datos_est", and parses its text into a CDAOList.
	/// </summary>
	private static CDAOList getDAODataPathResources(string path)
	{
		string filedata;
		// Resources.Load returns null when no asset is found at that path, so reading .text then
		// throws NullReferenceException; inside loadGame that sends control to the catch block.
		filedata = Resources.Load<TextAsset>(path).text;
		return getDAOFromData(filedata);
	}

	/// <summary>
	/// Same as the Resources variant but reads a file from disk by full path; File.ReadAllText
	/// throws if the path cannot be read, and nothing in this method catches it.
	/// </summary>
	private static CDAOList getDAODataPath(string path)
	{
		string filedata;
		filedata = File.ReadAllText(path);
		return getDAOFromData(filedata);
	}

	/// <summary>
	/// Shared last step of every loader: a new CDAOList filled by parse from the whole text, with
	/// every table absent from the text left null.
	/// </summary>
	private static CDAOList getDAOFromData(string text)
	{
		CDAOList result = new CDAOList();
		result.parse(text);
		return result;
	}

	/// <summary>
	/// Loads the static game data bundled as the Resources asset datos_est into the DAOs through
	/// load, creating any DAO whose field is null.
	/// </summary>
	private static void loadDefaultEst()
	{
		CDAOList result = getDAODataPathResources("datos_est");
		load(result);
	}
	/// <summary>
	/// Returns the bundled datos_din text as it is, without parsing; a caller can pass it to
	/// loadGame as dinamic_data to start from the default save state. Throws NullReferenceException
	/// if the asset is not found.
	/// </summary>
	public static string getDefaultDinData()
	{
		return Resources.Load<TextAsset>("datos_din").text;
	}

	/// <summary>
	/// Parses save text, such as the output of getSaveGameData or getDefaultDinData, and hands
	/// every list it contains to load.
	/// </summary>
	private static void loadDinData(string data)
	{
		CDAOList result = getDAOFromData(data);
		load(result);
	}

	/// <summary>
	/// Carga la partida: datos estaticos y, si los hay, dinamicos. Si se pide o si falla, convierte la base de datos antigua
	/// </summary>
	/// <param name="dinamic_data">Datos dinamicos en texto, o null</param>
	/// <param name="onLoadGame">Se llama al terminar la carga</param>
	/// <param name="convert_old_bd">Convertir la base de datos antigua</param>
	public static void loadGame(string dinamic_data, onLoadDelegate onLoadGame, bool convert_old_bd = false)
	{
		// The flag starts false and is set true both on the conversion path and in the catch
		// block, so after the call it tells whether the old-database converter ran.
		SaveGameDataManagerInterface.lastSlotWasSQLite = false;
		try
		{
			// Sets the current thread's culture to en-GB before any parsing, so culture-aware
			// number formatting and parsing on this thread use '.' as the decimal separator
			// whatever the device locale. The change stays in effect on this thread after loadGame
			// returns.
			Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");
			// Every DAO field is replaced by a newly constructed instance first, dropping this
			// class's references to the DAOs of any previously loaded game.
			createEmpty();
			// With convert_old_bd the text loaders are skipped and RepairOldDB builds the data
			// from the old database instead; dinamic_data is ignored on this path.
			if(convert_old_bd)
			{
				SaveGameDataManagerInterface.lastSlotWasSQLite = true;
				RepairOldDB();
			}
			else
			{
				// Static data goes first; loadDinData then loads the save text into the same DAO
				// instances that load reuses rather than recreates.
				loadDefaultEst();
				// A null dinamic_data leaves the dynamic DAOs with whatever datos_est contained
				// for them. An empty string is not null and is parsed, giving a CDAOList whose
				// lists are all null.
				if(dinamic_data != null)
				{
					Debug.Log("Loading DinData");
					loadDinData(dinamic_data);
				}
			}
		}
		catch(Exception ex)
		{
			// Any exception from createEmpty, the parsers, load or RepairOldDB lands here and
			// triggers the old-database conversion as a fallback; when RepairOldDB itself threw,
			// the conversion runs again here.
			SaveGameDataManagerInterface.lastSlotWasSQLite = true;
			// The color tags are Unity rich text, showing the message in red and the stack trace
			// in orange in the console.
			Debug.Log("<color=red>" + ex.Message + "</color>");
			Debug.Log("<color=orange>" + ex.StackTrace + "</color>");
			// Converts the database at SaveGameDataManagerPC.currentSaveGamePath; unlike
			// RepairOldDB, this path neither loads datos_est afterwards nor runs the card and
			// narrative repairs.
			DB2JSONConverter.ConvertDB(SaveGameDataManagerPC.currentSaveGamePath);
			// Savegame.fill() needs the Savegame field to be non-null; if the exception came from
			// inside createEmpty before Savegame was assigned and no earlier instance existed,
			// this line throws out of the catch and onLoadGame is not reached.
			List<Savegame> saves = Savegame.fill();
			Debug.Log("saves " + saves.Count);
		}
		// The callback runs after a normal load and after a handled failure alike; callers can
		// read SaveGameDataManagerInterface.lastSlotWasSQLite, which is true on the conversion
		// path and after a failure.
		if(onLoadGame != null)
		{
			onLoadGame();
		}
	}

	/// <summary>
	/// Guarda los datos estaticos y dinamicos actuales en la carpeta Resources
	/// </summary>
	public static void saveDefaultJSONs()
	{
		// Regenerates the two bundled assets from whatever the DAOs hold now, so the current data
		// becomes the defaults later read by loadDefaultEst and getDefaultDinData.
		Debug.Log("**** SAVING RESOURCES JSON ****");
		// ro true serializes only the static group, which becomes datos_est.
		CDAOList lista = getDAOListByReadOnly(true);
		string datosEst = lista.formatData();
		// Application.dataPath is the project's Assets folder in the Unity editor, so this targets
		// Assets/Resources. controlledWrite reports failure only through its return value, which
		// this method does not read.
		controlledWrite(Application.dataPath + "/Resources/datos_est.json", datosEst);
		// The same variable is reused for the dynamic group, which becomes datos_din.
		lista = getDAOListByReadOnly(false);
		string datosDin = lista.formatData();
		controlledWrite(Application.dataPath + "/Resources/datos_din.json", datosDin);
	}

	/// <summary>
	/// Devuelve los datos dinamicos de la partida en texto
	/// </summary>
	public static string getSaveGameData()
	{
		// Only the dynamic group is serialized; the returned text can be passed back to loadGame
		// as dinamic_data, which reloads datos_est for the static part before reading it.
		return getDAOListByReadOnly(false).formatData();
	}

	/// <summary>
	/// Limpia los datos dinamicos
	/// </summary>
	public static void clearDatabase()
	{
		// Clears only the dynamic DAOs through cleanAll; static game data stays loaded and every
		// field keeps its instance.
		cleanAll();
	}

	/// <summary>
	/// Writes the whole text, creating or overwriting the file, and turns any exception into a
	/// false result instead of letting it propagate.
	/// </summary>
	private static bool controlledWrite(string path, string text)
	{
		try
		{
			File.WriteAllText(path, text);
			return true;
		}
		catch(Exception)
		{
			// The exception object is discarded, so the caller learns only that the write failed,
			// not why.
			return false;
		}
	}

	/// <summary>
	/// Conversion path of loadGame: rebuilds data from the old database, loads the static data,
	/// then patches the first save.
	/// </summary>
	private static void RepairOldDB()
	{
		Debug.Log("<color=green>------------------- Converting oldDB --------------------</color>");
		// ConvertDB reads the old database at the current save path; the repairs below read
		// Savegame, Youtuber, Channel and the card tables, so they work on whatever this
		// conversion leaves in the DAOs.
		DB2JSONConverter.ConvertDB(SaveGameDataManagerPC.currentSaveGamePath);
		// Static data is loaded after conversion, so the Action_card rows that
		// RepairOwnedCardsOnDBChange filters come from datos_est.
		loadDefaultEst();
		List<Savegame> saves = Savegame.fill();
		Debug.Log("saves " + saves.Count);
		// With no save rows nothing is repaired; with several, only saves[0] is, so the other
		// saves keep their converted state.
		if(saves.Count > 0)
		{
			// Cards are rebuilt before narrative steps; the two repairs write to different tables,
			// Action_card_owned on one side and Narrativa_pasos and Technology_owned on the other.
			RepairOwnedCardsOnDBChange(saves[0]);
			RepairNarrativaState(saves[0]);
		}
	}

	/// <summary>
	/// Replaces the save's owned action cards with every card that passes a level-1 and
	/// channel-type filter, each saved as an active owned row.
	/// </summary>
	private static void RepairOwnedCardsOnDBChange(Savegame save)
	{
		// -1 stands for no channel; it then matches only cards whose Channel_type is -1, since
		// both parts of the filter compare against -1.
		int chtype = -1;
		// The level is fixed at 1 rather than read from the save, so only cards with Min_level of
		// 1 or less are granted.
		int level = 1;
		// The youtuber with id 1 is looked up and its Id read directly, so a converted database
		// without that row makes this throw NullReferenceException, which reaches loadGame's
		// catch.
		Youtuber youtuber = Youtuber.getByid(1L);
		// A youtuber with no channel keeps chtype at -1.
		Channel channel = Channel.getById_youtuber(youtuber.Id);
		if(channel != null)
		{
			chtype = (int)channel.Type;
		}
		Action_card_owneds ownedCards = new Action_card_owneds();
		// The lambda selects the owned-card rows of this save; the other three arguments are the
		// same fixed values used in the Action_cards query below.
		ownedCards.FillData((Action_card_owned o) => o.Id_savegame == save.Id, null, -1, false);
		// Each matching owned card is deleted through its own Delete call before the wrapper is
		// cleared, so the save holds no owned cards before the new grant.
		for(int i = 0; i < ownedCards.Count; i++)
		{
			ownedCards[i].Delete();
		}
		ownedCards.Clear();
		Action_cards cards = new Action_cards();
		// Example: with a channel of type 3, a card with Min_level 1 and Channel_type 3 or -1 is
		// granted, while one with Channel_type 4 or Min_level 2 is not.
		cards.FillData((Action_card c) => c.Min_level <= level && (c.Channel_type == -1L || c.Channel_type == chtype), null, -1, false);
		for(int i = 0; i < cards.Count; i++)
		{
			// Each granted card becomes a new owned row for this save with Active 1, saved at
			// once.
			Action_card_owned owned = new Action_card_owned { Id_card = cards[i].Id, Id_savegame = save.Id, Active = 1L };
			owned.Save();
		}
		// Logs how many cards passed the filter, which equals the number of owned rows created.
		Debug.Log("** Giving new cards: " + cards.Count);
	}

	/// <summary>
	/// Marks narrative steps as completed according to save.House and the channel type, and on
	/// saves with House above 1 deactivates technology 68 and adds technology 69.
	/// </summary>
	private static void RepairNarrativaState(Savegame save)
	{
		// Defaults to 0 when there is no channel; 0 matches neither branch below, so the default
		// step numbers are used.
		int channelType = 0;
		// Looks up the channel by youtuber id 1 directly, without the Youtuber lookup used in
		// RepairOwnedCardsOnDBChange.
		Channel channel = Channel.getById_youtuber(1L);
		if(channel != null)
		{
			channelType = (int)channel.Type;
		}
		// House above 0 adds one step; House above 1 also enters the next block, so a save with
		// House 2 gets three completed steps in total.
		if(save.House > 0L)
		{
			// Step by channel type: 7 by default, 8 for type 3 or 4. Example: House 1 on channel
			// type 4 saves step 8 only.
			int paso = 7;
			if(channelType == 4)
			{
				paso = 8;
			}
			else if(channelType == 3)
			{
				paso = 8;
			}
			// Each step becomes a new row with Completado 1; rows already present for the same
			// step are not looked up first.
			Narrativa_pasos pasoCasa = new Narrativa_pasos { Id_savegame = save.Id, Paso = paso, Completado = 1L };
			pasoCasa.Save();
		}
		if(save.House > 1L)
		{
			// Second step: 32 by default, 38 for type 4, 37 for type 3.
			int paso = 32;
			if(channelType == 4)
			{
				paso = 38;
			}
			else if(channelType == 3)
			{
				paso = 37;
			}
			Narrativa_pasos pasoCasa = new Narrativa_pasos { Id_savegame = save.Id, Paso = paso, Completado = 1L };
			pasoCasa.Save();
			// Third step reuses the variable: 12 by default, 14 for type 3 or 4. Example: House 2
			// on type 3 saves steps 8, 37 and 14.
			paso = 12;
			if(channelType == 4)
			{
				paso = 14;
			}
			else if(channelType == 3)
			{
				paso = 14;
			}
			pasoCasa = new Narrativa_pasos { Id_savegame = save.Id, Paso = paso, Completado = 1L };
			pasoCasa.Save();
			// The lookup is by technology id alone, without the save id.
			Technology_owned oldTech = Technology_owned.getById_technology(68L);
			if(oldTech != null && oldTech.Active == 1L)
			{
				// Deactivates technology 68 on the object returned by the lookup, only when that
				// row exists and is active.
				oldTech.Active = 0L;
			}
			// Technology 69 is added only when no row for it exists, with group 0, Active 1 and
			// Purchasestate 4, tied to this save.
			Technology_owned newTech = Technology_owned.getById_technology(69L);
			if(newTech == null)
			{
				newTech = new Technology_owned { Id_group = 0L, Active = 1L, Id_savegame = save.Id, Id_technology = 69L, Purchasestate = 4L };
				newTech.Save();
			}
		}
		// The log line is written whether or not any step was added.
		Debug.Log("** Check narrativa by house");
	}


	/// <summary>
	/// Contenedor con las listas de registros de todas las tablas
	/// </summary>
	public class CDAOList
	{

		/// <summary>
		/// Todos los registros de la tabla Action_card
		/// </summary>
		public List<Action_card> Action_card;
		/// <summary>
		/// Todos los registros de la tabla Adecuation_instrument_genre
		/// </summary>
		public List<Adecuation_instrument_genre> Adecuation_instrument_genre;
		/// <summary>
		/// Todos los registros de la tabla Cloth_item
		/// </summary>
		public List<Cloth_item> Cloth_item;
		/// <summary>
		/// Todos los registros de la tabla Cocina_ingrediente_adecuacion
		/// </summary>
		public List<Cocina_ingrediente_adecuacion> Cocina_ingrediente_adecuacion;
		/// <summary>
		/// Todos los registros de la tabla Cocina_ingrediente_data
		/// </summary>
		public List<Cocina_ingrediente_data> Cocina_ingrediente_data;
		/// <summary>
		/// Todos los registros de la tabla Cocina_ingrediente_gastronomia_adecuacion
		/// </summary>
		public List<Cocina_ingrediente_gastronomia_adecuacion> Cocina_ingrediente_gastronomia_adecuacion;
		/// <summary>
		/// Todos los registros de la tabla Cocina_minijuego_tema_alimento
		/// </summary>
		public List<Cocina_minijuego_tema_alimento> Cocina_minijuego_tema_alimento;
		/// <summary>
		/// Todos los registros de la tabla Cocina_receta_default
		/// </summary>
		public List<Cocina_receta_default> Cocina_receta_default;
		/// <summary>
		/// Todos los registros de la tabla Cocina_receta_especial
		/// </summary>
		public List<Cocina_receta_especial> Cocina_receta_especial;
		/// <summary>
		/// Todos los registros de la tabla Cocina_receta_resultado_adecuacion
		/// </summary>
		public List<Cocina_receta_resultado_adecuacion> Cocina_receta_resultado_adecuacion;
		/// <summary>
		/// Todos los registros de la tabla Cocina_utensilio_data
		/// </summary>
		public List<Cocina_utensilio_data> Cocina_utensilio_data;
		/// <summary>
		/// Todos los registros de la tabla Cocina_utensilio_gastronomia_adecuacion
		/// </summary>
		public List<Cocina_utensilio_gastronomia_adecuacion> Cocina_utensilio_gastronomia_adecuacion;
		/// <summary>
		/// Todos los registros de la tabla Cocina_utensilio_skill
		/// </summary>
		public List<Cocina_utensilio_skill> Cocina_utensilio_skill;
		/// <summary>
		/// Todos los registros de la tabla Collaborator_keys
		/// </summary>
		public List<Collaborator_keys> Collaborator_keys;
		/// <summary>
		/// Todos los registros de la tabla Collaborator_performance_feedback
		/// </summary>
		public List<Collaborator_performance_feedback> Collaborator_performance_feedback;
		/// <summary>
		/// Todos los registros de la tabla Collaborator_salary
		/// </summary>
		public List<Collaborator_salary> Collaborator_salary;
		/// <summary>
		/// Todos los registros de la tabla Comment_report_data
		/// </summary>
		public List<Comment_report_data> Comment_report_data;
		/// <summary>
		/// Todos los registros de la tabla Company_data
		/// </summary>
		public List<Company_data> Company_data;
		/// <summary>
		/// Todos los registros de la tabla Course
		/// </summary>
		public List<Course> Course;
		/// <summary>
		/// Todos los registros de la tabla Decoration_item
		/// </summary>
		public List<Decoration_item> Decoration_item;
		/// <summary>
		/// Todos los registros de la tabla Event_data
		/// </summary>
		public List<Event_data> Event_data;
		/// <summary>
		/// Todos los registros de la tabla Food_data
		/// </summary>
		public List<Food_data> Food_data;
		/// <summary>
		/// Todos los registros de la tabla Game_balance
		/// </summary>
		public List<Game_balance> Game_balance;
		/// <summary>
		/// Todos los registros de la tabla Game_balance_channels
		/// </summary>
		public List<Game_balance_channels> Game_balance_channels;
		/// <summary>
		/// Todos los registros de la tabla Game_balance_minigame
		/// </summary>
		public List<Game_balance_minigame> Game_balance_minigame;
		/// <summary>
		/// Todos los registros de la tabla Game_balance_narrativa
		/// </summary>
		public List<Game_balance_narrativa> Game_balance_narrativa;
		/// <summary>
		/// Todos los registros de la tabla Gaming_game_default
		/// </summary>
		public List<Gaming_game_default> Gaming_game_default;
		/// <summary>
		/// Todos los registros de la tabla Gaming_genre
		/// </summary>
		public List<Gaming_genre> Gaming_genre;
		/// <summary>
		/// Todos los registros de la tabla Gaming_name_generation
		/// </summary>
		public List<Gaming_name_generation> Gaming_name_generation;
		/// <summary>
		/// Todos los registros de la tabla Gaming_platform
		/// </summary>
		public List<Gaming_platform> Gaming_platform;
		/// <summary>
		/// Todos los registros de la tabla Instrument_data
		/// </summary>
		public List<Instrument_data> Instrument_data;
		/// <summary>
		/// Todos los registros de la tabla Jobs_data
		/// </summary>
		public List<Jobs_data> Jobs_data;
		/// <summary>
		/// Todos los registros de la tabla Life_objective
		/// </summary>
		public List<Life_objective> Life_objective;
		/// <summary>
		/// Todos los registros de la tabla Mini_historia
		/// </summary>
		public List<Mini_historia> Mini_historia;
		/// <summary>
		/// Todos los registros de la tabla Mission_data
		/// </summary>
		public List<Mission_data> Mission_data;
		/// <summary>
		/// Todos los registros de la tabla Mission_life_data
		/// </summary>
		public List<Mission_life_data> Mission_life_data;
		/// <summary>
		/// Todos los registros de la tabla Mission_life_reward
		/// </summary>
		public List<Mission_life_reward> Mission_life_reward;
		/// <summary>
		/// Todos los registros de la tabla Moral_system_actions_data
		/// </summary>
		public List<Moral_system_actions_data> Moral_system_actions_data;
		/// <summary>
		/// Todos los registros de la tabla Moral_system_data
		/// </summary>
		public List<Moral_system_data> Moral_system_data;
		/// <summary>
		/// Todos los registros de la tabla Music_song_artist
		/// </summary>
		public List<Music_song_artist> Music_song_artist;
		/// <summary>
		/// Todos los registros de la tabla Music_song_default
		/// </summary>
		public List<Music_song_default> Music_song_default;
		/// <summary>
		/// Todos los registros de la tabla Music_song_price_data
		/// </summary>
		public List<Music_song_price_data> Music_song_price_data;
		/// <summary>
		/// Todos los registros de la tabla Network
		/// </summary>
		public List<Network> Network;
		/// <summary>
		/// Todos los registros de la tabla Npc_cross_actions
		/// </summary>
		public List<Npc_cross_actions> Npc_cross_actions;
		/// <summary>
		/// Todos los registros de la tabla Npc_proactive_actions
		/// </summary>
		public List<Npc_proactive_actions> Npc_proactive_actions;
		/// <summary>
		/// Todos los registros de la tabla Npc_response_action
		/// </summary>
		public List<Npc_response_action> Npc_response_action;
		/// <summary>
		/// Todos los registros de la tabla Radio_station_data
		/// </summary>
		public List<Radio_station_data> Radio_station_data;
		/// <summary>
		/// Todos los registros de la tabla Royalty_data
		/// </summary>
		public List<Royalty_data> Royalty_data;
		/// <summary>
		/// Todos los registros de la tabla Situation_card
		/// </summary>
		public List<Situation_card> Situation_card;
		/// <summary>
		/// Todos los registros de la tabla Socialmedia_publication_data
		/// </summary>
		public List<Socialmedia_publication_data> Socialmedia_publication_data;
		/// <summary>
		/// Todos los registros de la tabla Socialmedia_publish_data
		/// </summary>
		public List<Socialmedia_publish_data> Socialmedia_publish_data;
		/// <summary>
		/// Todos los registros de la tabla Story_data
		/// </summary>
		public List<Story_data> Story_data;
		/// <summary>
		/// Todos los registros de la tabla Talent_tree
		/// </summary>
		public List<Talent_tree> Talent_tree;
		/// <summary>
		/// Todos los registros de la tabla Technology_item
		/// </summary>
		public List<Technology_item> Technology_item;
		/// <summary>
		/// Todos los registros de la tabla Tickets_price_followers
		/// </summary>
		public List<Tickets_price_followers> Tickets_price_followers;
		/// <summary>
		/// Todos los registros de la tabla Video_editor_effects
		/// </summary>
		public List<Video_editor_effects> Video_editor_effects;
		/// <summary>
		/// Todos los registros de la tabla Video_type
		/// </summary>
		public List<Video_type> Video_type;
		/// <summary>
		/// Todos los registros de la tabla Video_type_adecuacion
		/// </summary>
		public List<Video_type_adecuacion> Video_type_adecuacion;
		/// <summary>
		/// Todos los registros de la tabla Action_card_owned
		/// </summary>
		public List<Action_card_owned> Action_card_owned;
		/// <summary>
		/// Todos los registros de la tabla Agenda
		/// </summary>
		public List<Agenda> Agenda;
		/// <summary>
		/// Todos los registros de la tabla Avatar_piece
		/// </summary>
		public List<Avatar_piece> Avatar_piece;
		/// <summary>
		/// Todos los registros de la tabla Castig
		/// </summary>
		public List<Castig> Castig;
		/// <summary>
		/// Todos los registros de la tabla Channel
		/// </summary>
		public List<Channel> Channel;
		/// <summary>
		/// Todos los registros de la tabla Channel_stats
		/// </summary>
		public List<Channel_stats> Channel_stats;
		/// <summary>
		/// Todos los registros de la tabla Cloth_owned
		/// </summary>
		public List<Cloth_owned> Cloth_owned;
		/// <summary>
		/// Todos los registros de la tabla Cocina_desafio_data
		/// </summary>
		public List<Cocina_desafio_data> Cocina_desafio_data;
		/// <summary>
		/// Todos los registros de la tabla Cocina_ingrediente_owned
		/// </summary>
		public List<Cocina_ingrediente_owned> Cocina_ingrediente_owned;
		/// <summary>
		/// Todos los registros de la tabla Cocina_ingrediente_tienda
		/// </summary>
		public List<Cocina_ingrediente_tienda> Cocina_ingrediente_tienda;
		/// <summary>
		/// Todos los registros de la tabla Cocina_receta
		/// </summary>
		public List<Cocina_receta> Cocina_receta;
		/// <summary>
		/// Todos los registros de la tabla Cocina_receta_owned
		/// </summary>
		public List<Cocina_receta_owned> Cocina_receta_owned;
		/// <summary>
		/// Todos los registros de la tabla Cocina_utensilio_owned
		/// </summary>
		public List<Cocina_utensilio_owned> Cocina_utensilio_owned;
		/// <summary>
		/// Todos los registros de la tabla Collaborator_contract
		/// </summary>
		public List<Collaborator_contract> Collaborator_contract;
		/// <summary>
		/// Todos los registros de la tabla Company
		/// </summary>
		public List<Company> Company;
		/// <summary>
		/// Todos los registros de la tabla Concert_data
		/// </summary>
		public List<Concert_data> Concert_data;
		/// <summary>
		/// Todos los registros de la tabla Course_state
		/// </summary>
		public List<Course_state> Course_state;
		/// <summary>
		/// Todos los registros de la tabla Decoration_owned
		/// </summary>
		public List<Decoration_owned> Decoration_owned;
		/// <summary>
		/// Todos los registros de la tabla Delivery_data
		/// </summary>
		public List<Delivery_data> Delivery_data;
		/// <summary>
		/// Todos los registros de la tabla Event
		/// </summary>
		public List<Event> Event;
		/// <summary>
		/// Todos los registros de la tabla Exam
		/// </summary>
		public List<Exam> Exam;
		/// <summary>
		/// Todos los registros de la tabla Food_owned
		/// </summary>
		public List<Food_owned> Food_owned;
		/// <summary>
		/// Todos los registros de la tabla Friend_data
		/// </summary>
		public List<Friend_data> Friend_data;
		/// <summary>
		/// Todos los registros de la tabla Gaming_game
		/// </summary>
		public List<Gaming_game> Gaming_game;
		/// <summary>
		/// Todos los registros de la tabla Gaming_game_owned
		/// </summary>
		public List<Gaming_game_owned> Gaming_game_owned;
		/// <summary>
		/// Todos los registros de la tabla Gaming_platforms_owned
		/// </summary>
		public List<Gaming_platforms_owned> Gaming_platforms_owned;
		/// <summary>
		/// Todos los registros de la tabla Instrument_owned
		/// </summary>
		public List<Instrument_owned> Instrument_owned;
		/// <summary>
		/// Todos los registros de la tabla Life_objective_count
		/// </summary>
		public List<Life_objective_count> Life_objective_count;
		/// <summary>
		/// Todos los registros de la tabla Mini_historia_response
		/// </summary>
		public List<Mini_historia_response> Mini_historia_response;
		/// <summary>
		/// Todos los registros de la tabla Mission
		/// </summary>
		public List<Mission> Mission;
		/// <summary>
		/// Todos los registros de la tabla Music_song
		/// </summary>
		public List<Music_song> Music_song;
		/// <summary>
		/// Todos los registros de la tabla Music_song_owned
		/// </summary>
		public List<Music_song_owned> Music_song_owned;
		/// <summary>
		/// Todos los registros de la tabla Narrativa_pasos
		/// </summary>
		public List<Narrativa_pasos> Narrativa_pasos;
		/// <summary>
		/// Todos los registros de la tabla Network_user
		/// </summary>
		public List<Network_user> Network_user;
		/// <summary>
		/// Todos los registros de la tabla Notificaciones
		/// </summary>
		public List<Notificaciones> Notificaciones;
		/// <summary>
		/// Todos los registros de la tabla Player_data
		/// </summary>
		public List<Player_data> Player_data;
		/// <summary>
		/// Todos los registros de la tabla Post_tutorial_state
		/// </summary>
		public List<Post_tutorial_state> Post_tutorial_state;
		/// <summary>
		/// Todos los registros de la tabla Radio_station_song
		/// </summary>
		public List<Radio_station_song> Radio_station_song;
		/// <summary>
		/// Todos los registros de la tabla Radio_station_subscribed
		/// </summary>
		public List<Radio_station_subscribed> Radio_station_subscribed;
		/// <summary>
		/// Todos los registros de la tabla Savegame
		/// </summary>
		public List<Savegame> Savegame;
		/// <summary>
		/// Todos los registros de la tabla Situation_card_discovery
		/// </summary>
		public List<Situation_card_discovery> Situation_card_discovery;
		/// <summary>
		/// Todos los registros de la tabla Social_network
		/// </summary>
		public List<Social_network> Social_network;
		/// <summary>
		/// Todos los registros de la tabla Social_network_friend
		/// </summary>
		public List<Social_network_friend> Social_network_friend;
		/// <summary>
		/// Todos los registros de la tabla Story
		/// </summary>
		public List<Story> Story;
		/// <summary>
		/// Todos los registros de la tabla Talent_tree_owned
		/// </summary>
		public List<Talent_tree_owned> Talent_tree_owned;
		/// <summary>
		/// Todos los registros de la tabla Technology_owned
		/// </summary>
		public List<Technology_owned> Technology_owned;
		/// <summary>
		/// Todos los registros de la tabla Video
		/// </summary>
		public List<Video> Video;
		/// <summary>
		/// Todos los registros de la tabla Video_adecuantion_hint
		/// </summary>
		public List<Video_adecuantion_hint> Video_adecuantion_hint;
		/// <summary>
		/// Todos los registros de la tabla Video_comment
		/// </summary>
		public List<Video_comment> Video_comment;
		/// <summary>
		/// Todos los registros de la tabla Video_instrument_tactic
		/// </summary>
		public List<Video_instrument_tactic> Video_instrument_tactic;
		/// <summary>
		/// Todos los registros de la tabla Youtuber
		/// </summary>
		public List<Youtuber> Youtuber;
		/// <summary>
		/// Todos los registros de la tabla Youtuber_skill
		/// </summary>
		public List<Youtuber_skill> Youtuber_skill;



		/// <summary>
		/// Fabrica los datos a una cadena de texto
		/// </summary>
		/// <returns>El resultado en la cadena formateada</returns>
		public string formatData()
        {
			// Builds the text that parse reads back: for each non-empty list a ###TableName line,
			// a header of column names, one line per row and a blank separator line.
			StringBuilder res = new StringBuilder();
            
			
			// Null and empty lists produce no section, so after a round trip through parse such a
			// table comes back null rather than empty.
			if(this.Action_card !=null && this.Action_card.Count>0)
			{
	            res.Append("###Action_card\n");
    	        // Column names come from the first row only; every row of the list is expected to
    	        // write values in that order, and this header is what fillTraductor maps positions
    	        // from when reading.
    	        res.Append(this.Action_card[0].getColumnNames()).Append("\n");
    	        foreach (Action_card tempObjAction_card in this.Action_card)
        	    {
        	         // Each row writes its own values on one line; row text containing a newline
        	         // would be split into separate lines by parse, which splits the whole input
        	         // on \n.
        	         res.Append(tempObjAction_card.formatData()).Append("\n");
        	    }
	            // The blank line separates sections; parse skips empty lines, so it has no effect
	            // on reading.
	            res.Append("\n");
            }
            
			
			// Every following table repeats the same steps in declaration order, static group
			// first, so datos_est and datos_din list their sections in that order.
			if(this.Adecuation_instrument_genre !=null && this.Adecuation_instrument_genre.Count>0)
			{
	            res.Append("###Adecuation_instrument_genre\n");
    	        res.Append(this.Adecuation_instrument_genre[0].getColumnNames()).Append("\n");
    	        foreach (Adecuation_instrument_genre tempObjAdecuation_instrument_genre in this.Adecuation_instrument_genre)
        	    {
        	         res.Append(tempObjAdecuation_instrument_genre.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cloth_item !=null && this.Cloth_item.Count>0)
			{
	            res.Append("###Cloth_item\n");
    	        res.Append(this.Cloth_item[0].getColumnNames()).Append("\n");
    	        foreach (Cloth_item tempObjCloth_item in this.Cloth_item)
        	    {
        	         res.Append(tempObjCloth_item.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_ingrediente_adecuacion !=null && this.Cocina_ingrediente_adecuacion.Count>0)
			{
	            res.Append("###Cocina_ingrediente_adecuacion\n");
    	        res.Append(this.Cocina_ingrediente_adecuacion[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_ingrediente_adecuacion tempObjCocina_ingrediente_adecuacion in this.Cocina_ingrediente_adecuacion)
        	    {
        	         res.Append(tempObjCocina_ingrediente_adecuacion.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_ingrediente_data !=null && this.Cocina_ingrediente_data.Count>0)
			{
	            res.Append("###Cocina_ingrediente_data\n");
    	        res.Append(this.Cocina_ingrediente_data[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_ingrediente_data tempObjCocina_ingrediente_data in this.Cocina_ingrediente_data)
        	    {
        	         res.Append(tempObjCocina_ingrediente_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_ingrediente_gastronomia_adecuacion !=null && this.Cocina_ingrediente_gastronomia_adecuacion.Count>0)
			{
	            res.Append("###Cocina_ingrediente_gastronomia_adecuacion\n");
    	        res.Append(this.Cocina_ingrediente_gastronomia_adecuacion[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_ingrediente_gastronomia_adecuacion tempObjCocina_ingrediente_gastronomia_adecuacion in this.Cocina_ingrediente_gastronomia_adecuacion)
        	    {
        	         res.Append(tempObjCocina_ingrediente_gastronomia_adecuacion.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_minijuego_tema_alimento !=null && this.Cocina_minijuego_tema_alimento.Count>0)
			{
	            res.Append("###Cocina_minijuego_tema_alimento\n");
    	        res.Append(this.Cocina_minijuego_tema_alimento[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_minijuego_tema_alimento tempObjCocina_minijuego_tema_alimento in this.Cocina_minijuego_tema_alimento)
        	    {
        	         res.Append(tempObjCocina_minijuego_tema_alimento.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_receta_default !=null && this.Cocina_receta_default.Count>0)
			{
	            res.Append("###Cocina_receta_default\n");
    	        res.Append(this.Cocina_receta_default[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_receta_default tempObjCocina_receta_default in this.Cocina_receta_default)
        	    {
        	         res.Append(tempObjCocina_receta_default.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_receta_especial !=null && this.Cocina_receta_especial.Count>0)
			{
	            res.Append("###Cocina_receta_especial\n");
    	        res.Append(this.Cocina_receta_especial[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_receta_especial tempObjCocina_receta_especial in this.Cocina_receta_especial)
        	    {
        	         res.Append(tempObjCocina_receta_especial.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_receta_resultado_adecuacion !=null && this.Cocina_receta_resultado_adecuacion.Count>0)
			{
	            res.Append("###Cocina_receta_resultado_adecuacion\n");
    	        res.Append(this.Cocina_receta_resultado_adecuacion[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_receta_resultado_adecuacion tempObjCocina_receta_resultado_adecuacion in this.Cocina_receta_resultado_adecuacion)
        	    {
        	         res.Append(tempObjCocina_receta_resultado_adecuacion.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_utensilio_data !=null && this.Cocina_utensilio_data.Count>0)
			{
	            res.Append("###Cocina_utensilio_data\n");
    	        res.Append(this.Cocina_utensilio_data[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_utensilio_data tempObjCocina_utensilio_data in this.Cocina_utensilio_data)
        	    {
        	         res.Append(tempObjCocina_utensilio_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_utensilio_gastronomia_adecuacion !=null && this.Cocina_utensilio_gastronomia_adecuacion.Count>0)
			{
	            res.Append("###Cocina_utensilio_gastronomia_adecuacion\n");
    	        res.Append(this.Cocina_utensilio_gastronomia_adecuacion[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_utensilio_gastronomia_adecuacion tempObjCocina_utensilio_gastronomia_adecuacion in this.Cocina_utensilio_gastronomia_adecuacion)
        	    {
        	         res.Append(tempObjCocina_utensilio_gastronomia_adecuacion.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_utensilio_skill !=null && this.Cocina_utensilio_skill.Count>0)
			{
	            res.Append("###Cocina_utensilio_skill\n");
    	        res.Append(this.Cocina_utensilio_skill[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_utensilio_skill tempObjCocina_utensilio_skill in this.Cocina_utensilio_skill)
        	    {
        	         res.Append(tempObjCocina_utensilio_skill.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Collaborator_keys !=null && this.Collaborator_keys.Count>0)
			{
	            res.Append("###Collaborator_keys\n");
    	        res.Append(this.Collaborator_keys[0].getColumnNames()).Append("\n");
    	        foreach (Collaborator_keys tempObjCollaborator_keys in this.Collaborator_keys)
        	    {
        	         res.Append(tempObjCollaborator_keys.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Collaborator_performance_feedback !=null && this.Collaborator_performance_feedback.Count>0)
			{
	            res.Append("###Collaborator_performance_feedback\n");
    	        res.Append(this.Collaborator_performance_feedback[0].getColumnNames()).Append("\n");
    	        foreach (Collaborator_performance_feedback tempObjCollaborator_performance_feedback in this.Collaborator_performance_feedback)
        	    {
        	         res.Append(tempObjCollaborator_performance_feedback.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Collaborator_salary !=null && this.Collaborator_salary.Count>0)
			{
	            res.Append("###Collaborator_salary\n");
    	        res.Append(this.Collaborator_salary[0].getColumnNames()).Append("\n");
    	        foreach (Collaborator_salary tempObjCollaborator_salary in this.Collaborator_salary)
        	    {
        	         res.Append(tempObjCollaborator_salary.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Comment_report_data !=null && this.Comment_report_data.Count>0)
			{
	            res.Append("###Comment_report_data\n");
    	        res.Append(this.Comment_report_data[0].getColumnNames()).Append("\n");
    	        foreach (Comment_report_data tempObjComment_report_data in this.Comment_report_data)
        	    {
        	         res.Append(tempObjComment_report_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Company_data !=null && this.Company_data.Count>0)
			{
	            res.Append("###Company_data\n");
    	        res.Append(this.Company_data[0].getColumnNames()).Append("\n");
    	        foreach (Company_data tempObjCompany_data in this.Company_data)
        	    {
        	         res.Append(tempObjCompany_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Course !=null && this.Course.Count>0)
			{
	            res.Append("###Course\n");
    	        res.Append(this.Course[0].getColumnNames()).Append("\n");
    	        foreach (Course tempObjCourse in this.Course)
        	    {
        	         res.Append(tempObjCourse.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Decoration_item !=null && this.Decoration_item.Count>0)
			{
	            res.Append("###Decoration_item\n");
    	        res.Append(this.Decoration_item[0].getColumnNames()).Append("\n");
    	        foreach (Decoration_item tempObjDecoration_item in this.Decoration_item)
        	    {
        	         res.Append(tempObjDecoration_item.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Event_data !=null && this.Event_data.Count>0)
			{
	            res.Append("###Event_data\n");
    	        res.Append(this.Event_data[0].getColumnNames()).Append("\n");
    	        foreach (Event_data tempObjEvent_data in this.Event_data)
        	    {
        	         res.Append(tempObjEvent_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Food_data !=null && this.Food_data.Count>0)
			{
	            res.Append("###Food_data\n");
    	        res.Append(this.Food_data[0].getColumnNames()).Append("\n");
    	        foreach (Food_data tempObjFood_data in this.Food_data)
        	    {
        	         res.Append(tempObjFood_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Game_balance !=null && this.Game_balance.Count>0)
			{
	            res.Append("###Game_balance\n");
    	        res.Append(this.Game_balance[0].getColumnNames()).Append("\n");
    	        foreach (Game_balance tempObjGame_balance in this.Game_balance)
        	    {
        	         res.Append(tempObjGame_balance.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Game_balance_channels !=null && this.Game_balance_channels.Count>0)
			{
	            res.Append("###Game_balance_channels\n");
    	        res.Append(this.Game_balance_channels[0].getColumnNames()).Append("\n");
    	        foreach (Game_balance_channels tempObjGame_balance_channels in this.Game_balance_channels)
        	    {
        	         res.Append(tempObjGame_balance_channels.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Game_balance_minigame !=null && this.Game_balance_minigame.Count>0)
			{
	            res.Append("###Game_balance_minigame\n");
    	        res.Append(this.Game_balance_minigame[0].getColumnNames()).Append("\n");
    	        foreach (Game_balance_minigame tempObjGame_balance_minigame in this.Game_balance_minigame)
        	    {
        	         res.Append(tempObjGame_balance_minigame.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Game_balance_narrativa !=null && this.Game_balance_narrativa.Count>0)
			{
	            res.Append("###Game_balance_narrativa\n");
    	        res.Append(this.Game_balance_narrativa[0].getColumnNames()).Append("\n");
    	        foreach (Game_balance_narrativa tempObjGame_balance_narrativa in this.Game_balance_narrativa)
        	    {
        	         res.Append(tempObjGame_balance_narrativa.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_game_default !=null && this.Gaming_game_default.Count>0)
			{
	            res.Append("###Gaming_game_default\n");
    	        res.Append(this.Gaming_game_default[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_game_default tempObjGaming_game_default in this.Gaming_game_default)
        	    {
        	         res.Append(tempObjGaming_game_default.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_genre !=null && this.Gaming_genre.Count>0)
			{
	            res.Append("###Gaming_genre\n");
    	        res.Append(this.Gaming_genre[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_genre tempObjGaming_genre in this.Gaming_genre)
        	    {
        	         res.Append(tempObjGaming_genre.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_name_generation !=null && this.Gaming_name_generation.Count>0)
			{
	            res.Append("###Gaming_name_generation\n");
    	        res.Append(this.Gaming_name_generation[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_name_generation tempObjGaming_name_generation in this.Gaming_name_generation)
        	    {
        	         res.Append(tempObjGaming_name_generation.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_platform !=null && this.Gaming_platform.Count>0)
			{
	            res.Append("###Gaming_platform\n");
    	        res.Append(this.Gaming_platform[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_platform tempObjGaming_platform in this.Gaming_platform)
        	    {
        	         res.Append(tempObjGaming_platform.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Instrument_data !=null && this.Instrument_data.Count>0)
			{
	            res.Append("###Instrument_data\n");
    	        res.Append(this.Instrument_data[0].getColumnNames()).Append("\n");
    	        foreach (Instrument_data tempObjInstrument_data in this.Instrument_data)
        	    {
        	         res.Append(tempObjInstrument_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Jobs_data !=null && this.Jobs_data.Count>0)
			{
	            res.Append("###Jobs_data\n");
    	        res.Append(this.Jobs_data[0].getColumnNames()).Append("\n");
    	        foreach (Jobs_data tempObjJobs_data in this.Jobs_data)
        	    {
        	         res.Append(tempObjJobs_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Life_objective !=null && this.Life_objective.Count>0)
			{
	            res.Append("###Life_objective\n");
    	        res.Append(this.Life_objective[0].getColumnNames()).Append("\n");
    	        foreach (Life_objective tempObjLife_objective in this.Life_objective)
        	    {
        	         res.Append(tempObjLife_objective.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Mini_historia !=null && this.Mini_historia.Count>0)
			{
	            res.Append("###Mini_historia\n");
    	        res.Append(this.Mini_historia[0].getColumnNames()).Append("\n");
    	        foreach (Mini_historia tempObjMini_historia in this.Mini_historia)
        	    {
        	         res.Append(tempObjMini_historia.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Mission_data !=null && this.Mission_data.Count>0)
			{
	            res.Append("###Mission_data\n");
    	        res.Append(this.Mission_data[0].getColumnNames()).Append("\n");
    	        foreach (Mission_data tempObjMission_data in this.Mission_data)
        	    {
        	         res.Append(tempObjMission_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Mission_life_data !=null && this.Mission_life_data.Count>0)
			{
	            res.Append("###Mission_life_data\n");
    	        res.Append(this.Mission_life_data[0].getColumnNames()).Append("\n");
    	        foreach (Mission_life_data tempObjMission_life_data in this.Mission_life_data)
        	    {
        	         res.Append(tempObjMission_life_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Mission_life_reward !=null && this.Mission_life_reward.Count>0)
			{
	            res.Append("###Mission_life_reward\n");
    	        res.Append(this.Mission_life_reward[0].getColumnNames()).Append("\n");
    	        foreach (Mission_life_reward tempObjMission_life_reward in this.Mission_life_reward)
        	    {
        	         res.Append(tempObjMission_life_reward.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Moral_system_actions_data !=null && this.Moral_system_actions_data.Count>0)
			{
	            res.Append("###Moral_system_actions_data\n");
    	        res.Append(this.Moral_system_actions_data[0].getColumnNames()).Append("\n");
    	        foreach (Moral_system_actions_data tempObjMoral_system_actions_data in this.Moral_system_actions_data)
        	    {
        	         res.Append(tempObjMoral_system_actions_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Moral_system_data !=null && this.Moral_system_data.Count>0)
			{
	            res.Append("###Moral_system_data\n");
    	        res.Append(this.Moral_system_data[0].getColumnNames()).Append("\n");
    	        foreach (Moral_system_data tempObjMoral_system_data in this.Moral_system_data)
        	    {
        	         res.Append(tempObjMoral_system_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Music_song_artist !=null && this.Music_song_artist.Count>0)
			{
	            res.Append("###Music_song_artist\n");
    	        res.Append(this.Music_song_artist[0].getColumnNames()).Append("\n");
    	        foreach (Music_song_artist tempObjMusic_song_artist in this.Music_song_artist)
        	    {
        	         res.Append(tempObjMusic_song_artist.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Music_song_default !=null && this.Music_song_default.Count>0)
			{
	            res.Append("###Music_song_default\n");
    	        res.Append(this.Music_song_default[0].getColumnNames()).Append("\n");
    	        foreach (Music_song_default tempObjMusic_song_default in this.Music_song_default)
        	    {
        	         res.Append(tempObjMusic_song_default.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Music_song_price_data !=null && this.Music_song_price_data.Count>0)
			{
	            res.Append("###Music_song_price_data\n");
    	        res.Append(this.Music_song_price_data[0].getColumnNames()).Append("\n");
    	        foreach (Music_song_price_data tempObjMusic_song_price_data in this.Music_song_price_data)
        	    {
        	         res.Append(tempObjMusic_song_price_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Network !=null && this.Network.Count>0)
			{
	            res.Append("###Network\n");
    	        res.Append(this.Network[0].getColumnNames()).Append("\n");
    	        foreach (Network tempObjNetwork in this.Network)
        	    {
        	         res.Append(tempObjNetwork.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Npc_cross_actions !=null && this.Npc_cross_actions.Count>0)
			{
	            res.Append("###Npc_cross_actions\n");
    	        res.Append(this.Npc_cross_actions[0].getColumnNames()).Append("\n");
    	        foreach (Npc_cross_actions tempObjNpc_cross_actions in this.Npc_cross_actions)
        	    {
        	         res.Append(tempObjNpc_cross_actions.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Npc_proactive_actions !=null && this.Npc_proactive_actions.Count>0)
			{
	            res.Append("###Npc_proactive_actions\n");
    	        res.Append(this.Npc_proactive_actions[0].getColumnNames()).Append("\n");
    	        foreach (Npc_proactive_actions tempObjNpc_proactive_actions in this.Npc_proactive_actions)
        	    {
        	         res.Append(tempObjNpc_proactive_actions.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Npc_response_action !=null && this.Npc_response_action.Count>0)
			{
	            res.Append("###Npc_response_action\n");
    	        res.Append(this.Npc_response_action[0].getColumnNames()).Append("\n");
    	        foreach (Npc_response_action tempObjNpc_response_action in this.Npc_response_action)
        	    {
        	         res.Append(tempObjNpc_response_action.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Radio_station_data !=null && this.Radio_station_data.Count>0)
			{
	            res.Append("###Radio_station_data\n");
    	        res.Append(this.Radio_station_data[0].getColumnNames()).Append("\n");
    	        foreach (Radio_station_data tempObjRadio_station_data in this.Radio_station_data)
        	    {
        	         res.Append(tempObjRadio_station_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Royalty_data !=null && this.Royalty_data.Count>0)
			{
	            res.Append("###Royalty_data\n");
    	        res.Append(this.Royalty_data[0].getColumnNames()).Append("\n");
    	        foreach (Royalty_data tempObjRoyalty_data in this.Royalty_data)
        	    {
        	         res.Append(tempObjRoyalty_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Situation_card !=null && this.Situation_card.Count>0)
			{
	            res.Append("###Situation_card\n");
    	        res.Append(this.Situation_card[0].getColumnNames()).Append("\n");
    	        foreach (Situation_card tempObjSituation_card in this.Situation_card)
        	    {
        	         res.Append(tempObjSituation_card.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Socialmedia_publication_data !=null && this.Socialmedia_publication_data.Count>0)
			{
	            res.Append("###Socialmedia_publication_data\n");
    	        res.Append(this.Socialmedia_publication_data[0].getColumnNames()).Append("\n");
    	        foreach (Socialmedia_publication_data tempObjSocialmedia_publication_data in this.Socialmedia_publication_data)
        	    {
        	         res.Append(tempObjSocialmedia_publication_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Socialmedia_publish_data !=null && this.Socialmedia_publish_data.Count>0)
			{
	            res.Append("###Socialmedia_publish_data\n");
    	        res.Append(this.Socialmedia_publish_data[0].getColumnNames()).Append("\n");
    	        foreach (Socialmedia_publish_data tempObjSocialmedia_publish_data in this.Socialmedia_publish_data)
        	    {
        	         res.Append(tempObjSocialmedia_publish_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Story_data !=null && this.Story_data.Count>0)
			{
	            res.Append("###Story_data\n");
    	        res.Append(this.Story_data[0].getColumnNames()).Append("\n");
    	        foreach (Story_data tempObjStory_data in this.Story_data)
        	    {
        	         res.Append(tempObjStory_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Talent_tree !=null && this.Talent_tree.Count>0)
			{
	            res.Append("###Talent_tree\n");
    	        res.Append(this.Talent_tree[0].getColumnNames()).Append("\n");
    	        foreach (Talent_tree tempObjTalent_tree in this.Talent_tree)
        	    {
        	         res.Append(tempObjTalent_tree.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Technology_item !=null && this.Technology_item.Count>0)
			{
	            res.Append("###Technology_item\n");
    	        res.Append(this.Technology_item[0].getColumnNames()).Append("\n");
    	        foreach (Technology_item tempObjTechnology_item in this.Technology_item)
        	    {
        	         res.Append(tempObjTechnology_item.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Tickets_price_followers !=null && this.Tickets_price_followers.Count>0)
			{
	            res.Append("###Tickets_price_followers\n");
    	        res.Append(this.Tickets_price_followers[0].getColumnNames()).Append("\n");
    	        foreach (Tickets_price_followers tempObjTickets_price_followers in this.Tickets_price_followers)
        	    {
        	         res.Append(tempObjTickets_price_followers.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video_editor_effects !=null && this.Video_editor_effects.Count>0)
			{
	            res.Append("###Video_editor_effects\n");
    	        res.Append(this.Video_editor_effects[0].getColumnNames()).Append("\n");
    	        foreach (Video_editor_effects tempObjVideo_editor_effects in this.Video_editor_effects)
        	    {
        	         res.Append(tempObjVideo_editor_effects.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video_type !=null && this.Video_type.Count>0)
			{
	            res.Append("###Video_type\n");
    	        res.Append(this.Video_type[0].getColumnNames()).Append("\n");
    	        foreach (Video_type tempObjVideo_type in this.Video_type)
        	    {
        	         res.Append(tempObjVideo_type.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video_type_adecuacion !=null && this.Video_type_adecuacion.Count>0)
			{
	            res.Append("###Video_type_adecuacion\n");
    	        res.Append(this.Video_type_adecuacion[0].getColumnNames()).Append("\n");
    	        foreach (Video_type_adecuacion tempObjVideo_type_adecuacion in this.Video_type_adecuacion)
        	    {
        	         res.Append(tempObjVideo_type_adecuacion.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			// First dynamic-group section; with getDAOListByReadOnly(true) this list and all later
			// dynamic ones are null and skipped.
			if(this.Action_card_owned !=null && this.Action_card_owned.Count>0)
			{
	            res.Append("###Action_card_owned\n");
    	        res.Append(this.Action_card_owned[0].getColumnNames()).Append("\n");
    	        foreach (Action_card_owned tempObjAction_card_owned in this.Action_card_owned)
        	    {
        	         res.Append(tempObjAction_card_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Agenda !=null && this.Agenda.Count>0)
			{
	            res.Append("###Agenda\n");
    	        res.Append(this.Agenda[0].getColumnNames()).Append("\n");
    	        foreach (Agenda tempObjAgenda in this.Agenda)
        	    {
        	         res.Append(tempObjAgenda.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Avatar_piece !=null && this.Avatar_piece.Count>0)
			{
	            res.Append("###Avatar_piece\n");
    	        res.Append(this.Avatar_piece[0].getColumnNames()).Append("\n");
    	        foreach (Avatar_piece tempObjAvatar_piece in this.Avatar_piece)
        	    {
        	         res.Append(tempObjAvatar_piece.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Castig !=null && this.Castig.Count>0)
			{
	            res.Append("###Castig\n");
    	        res.Append(this.Castig[0].getColumnNames()).Append("\n");
    	        foreach (Castig tempObjCastig in this.Castig)
        	    {
        	         res.Append(tempObjCastig.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Channel !=null && this.Channel.Count>0)
			{
	            res.Append("###Channel\n");
    	        res.Append(this.Channel[0].getColumnNames()).Append("\n");
    	        foreach (Channel tempObjChannel in this.Channel)
        	    {
        	         res.Append(tempObjChannel.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Channel_stats !=null && this.Channel_stats.Count>0)
			{
	            res.Append("###Channel_stats\n");
    	        res.Append(this.Channel_stats[0].getColumnNames()).Append("\n");
    	        foreach (Channel_stats tempObjChannel_stats in this.Channel_stats)
        	    {
        	         res.Append(tempObjChannel_stats.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cloth_owned !=null && this.Cloth_owned.Count>0)
			{
	            res.Append("###Cloth_owned\n");
    	        res.Append(this.Cloth_owned[0].getColumnNames()).Append("\n");
    	        foreach (Cloth_owned tempObjCloth_owned in this.Cloth_owned)
        	    {
        	         res.Append(tempObjCloth_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_desafio_data !=null && this.Cocina_desafio_data.Count>0)
			{
	            res.Append("###Cocina_desafio_data\n");
    	        res.Append(this.Cocina_desafio_data[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_desafio_data tempObjCocina_desafio_data in this.Cocina_desafio_data)
        	    {
        	         res.Append(tempObjCocina_desafio_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_ingrediente_owned !=null && this.Cocina_ingrediente_owned.Count>0)
			{
	            res.Append("###Cocina_ingrediente_owned\n");
    	        res.Append(this.Cocina_ingrediente_owned[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_ingrediente_owned tempObjCocina_ingrediente_owned in this.Cocina_ingrediente_owned)
        	    {
        	         res.Append(tempObjCocina_ingrediente_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_ingrediente_tienda !=null && this.Cocina_ingrediente_tienda.Count>0)
			{
	            res.Append("###Cocina_ingrediente_tienda\n");
    	        res.Append(this.Cocina_ingrediente_tienda[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_ingrediente_tienda tempObjCocina_ingrediente_tienda in this.Cocina_ingrediente_tienda)
        	    {
        	         res.Append(tempObjCocina_ingrediente_tienda.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_receta !=null && this.Cocina_receta.Count>0)
			{
	            res.Append("###Cocina_receta\n");
    	        res.Append(this.Cocina_receta[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_receta tempObjCocina_receta in this.Cocina_receta)
        	    {
        	         res.Append(tempObjCocina_receta.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_receta_owned !=null && this.Cocina_receta_owned.Count>0)
			{
	            res.Append("###Cocina_receta_owned\n");
    	        res.Append(this.Cocina_receta_owned[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_receta_owned tempObjCocina_receta_owned in this.Cocina_receta_owned)
        	    {
        	         res.Append(tempObjCocina_receta_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Cocina_utensilio_owned !=null && this.Cocina_utensilio_owned.Count>0)
			{
	            res.Append("###Cocina_utensilio_owned\n");
    	        res.Append(this.Cocina_utensilio_owned[0].getColumnNames()).Append("\n");
    	        foreach (Cocina_utensilio_owned tempObjCocina_utensilio_owned in this.Cocina_utensilio_owned)
        	    {
        	         res.Append(tempObjCocina_utensilio_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Collaborator_contract !=null && this.Collaborator_contract.Count>0)
			{
	            res.Append("###Collaborator_contract\n");
    	        res.Append(this.Collaborator_contract[0].getColumnNames()).Append("\n");
    	        foreach (Collaborator_contract tempObjCollaborator_contract in this.Collaborator_contract)
        	    {
        	         res.Append(tempObjCollaborator_contract.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Company !=null && this.Company.Count>0)
			{
	            res.Append("###Company\n");
    	        res.Append(this.Company[0].getColumnNames()).Append("\n");
    	        foreach (Company tempObjCompany in this.Company)
        	    {
        	         res.Append(tempObjCompany.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Concert_data !=null && this.Concert_data.Count>0)
			{
	            res.Append("###Concert_data\n");
    	        res.Append(this.Concert_data[0].getColumnNames()).Append("\n");
    	        foreach (Concert_data tempObjConcert_data in this.Concert_data)
        	    {
        	         res.Append(tempObjConcert_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Course_state !=null && this.Course_state.Count>0)
			{
	            res.Append("###Course_state\n");
    	        res.Append(this.Course_state[0].getColumnNames()).Append("\n");
    	        foreach (Course_state tempObjCourse_state in this.Course_state)
        	    {
        	         res.Append(tempObjCourse_state.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Decoration_owned !=null && this.Decoration_owned.Count>0)
			{
	            res.Append("###Decoration_owned\n");
    	        res.Append(this.Decoration_owned[0].getColumnNames()).Append("\n");
    	        foreach (Decoration_owned tempObjDecoration_owned in this.Decoration_owned)
        	    {
        	         res.Append(tempObjDecoration_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Delivery_data !=null && this.Delivery_data.Count>0)
			{
	            res.Append("###Delivery_data\n");
    	        res.Append(this.Delivery_data[0].getColumnNames()).Append("\n");
    	        foreach (Delivery_data tempObjDelivery_data in this.Delivery_data)
        	    {
        	         res.Append(tempObjDelivery_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Event !=null && this.Event.Count>0)
			{
	            res.Append("###Event\n");
    	        res.Append(this.Event[0].getColumnNames()).Append("\n");
    	        foreach (Event tempObjEvent in this.Event)
        	    {
        	         res.Append(tempObjEvent.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Exam !=null && this.Exam.Count>0)
			{
	            res.Append("###Exam\n");
    	        res.Append(this.Exam[0].getColumnNames()).Append("\n");
    	        foreach (Exam tempObjExam in this.Exam)
        	    {
        	         res.Append(tempObjExam.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Food_owned !=null && this.Food_owned.Count>0)
			{
	            res.Append("###Food_owned\n");
    	        res.Append(this.Food_owned[0].getColumnNames()).Append("\n");
    	        foreach (Food_owned tempObjFood_owned in this.Food_owned)
        	    {
        	         res.Append(tempObjFood_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Friend_data !=null && this.Friend_data.Count>0)
			{
	            res.Append("###Friend_data\n");
    	        res.Append(this.Friend_data[0].getColumnNames()).Append("\n");
    	        foreach (Friend_data tempObjFriend_data in this.Friend_data)
        	    {
        	         res.Append(tempObjFriend_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_game !=null && this.Gaming_game.Count>0)
			{
	            res.Append("###Gaming_game\n");
    	        res.Append(this.Gaming_game[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_game tempObjGaming_game in this.Gaming_game)
        	    {
        	         res.Append(tempObjGaming_game.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_game_owned !=null && this.Gaming_game_owned.Count>0)
			{
	            res.Append("###Gaming_game_owned\n");
    	        res.Append(this.Gaming_game_owned[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_game_owned tempObjGaming_game_owned in this.Gaming_game_owned)
        	    {
        	         res.Append(tempObjGaming_game_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Gaming_platforms_owned !=null && this.Gaming_platforms_owned.Count>0)
			{
	            res.Append("###Gaming_platforms_owned\n");
    	        res.Append(this.Gaming_platforms_owned[0].getColumnNames()).Append("\n");
    	        foreach (Gaming_platforms_owned tempObjGaming_platforms_owned in this.Gaming_platforms_owned)
        	    {
        	         res.Append(tempObjGaming_platforms_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Instrument_owned !=null && this.Instrument_owned.Count>0)
			{
	            res.Append("###Instrument_owned\n");
    	        res.Append(this.Instrument_owned[0].getColumnNames()).Append("\n");
    	        foreach (Instrument_owned tempObjInstrument_owned in this.Instrument_owned)
        	    {
        	         res.Append(tempObjInstrument_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Life_objective_count !=null && this.Life_objective_count.Count>0)
			{
	            res.Append("###Life_objective_count\n");
    	        res.Append(this.Life_objective_count[0].getColumnNames()).Append("\n");
    	        foreach (Life_objective_count tempObjLife_objective_count in this.Life_objective_count)
        	    {
        	         res.Append(tempObjLife_objective_count.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Mini_historia_response !=null && this.Mini_historia_response.Count>0)
			{
	            res.Append("###Mini_historia_response\n");
    	        res.Append(this.Mini_historia_response[0].getColumnNames()).Append("\n");
    	        foreach (Mini_historia_response tempObjMini_historia_response in this.Mini_historia_response)
        	    {
        	         res.Append(tempObjMini_historia_response.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Mission !=null && this.Mission.Count>0)
			{
	            res.Append("###Mission\n");
    	        res.Append(this.Mission[0].getColumnNames()).Append("\n");
    	        foreach (Mission tempObjMission in this.Mission)
        	    {
        	         res.Append(tempObjMission.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Music_song !=null && this.Music_song.Count>0)
			{
	            res.Append("###Music_song\n");
    	        res.Append(this.Music_song[0].getColumnNames()).Append("\n");
    	        foreach (Music_song tempObjMusic_song in this.Music_song)
        	    {
        	         res.Append(tempObjMusic_song.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Music_song_owned !=null && this.Music_song_owned.Count>0)
			{
	            res.Append("###Music_song_owned\n");
    	        res.Append(this.Music_song_owned[0].getColumnNames()).Append("\n");
    	        foreach (Music_song_owned tempObjMusic_song_owned in this.Music_song_owned)
        	    {
        	         res.Append(tempObjMusic_song_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Narrativa_pasos !=null && this.Narrativa_pasos.Count>0)
			{
	            res.Append("###Narrativa_pasos\n");
    	        res.Append(this.Narrativa_pasos[0].getColumnNames()).Append("\n");
    	        foreach (Narrativa_pasos tempObjNarrativa_pasos in this.Narrativa_pasos)
        	    {
        	         res.Append(tempObjNarrativa_pasos.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Network_user !=null && this.Network_user.Count>0)
			{
	            res.Append("###Network_user\n");
    	        res.Append(this.Network_user[0].getColumnNames()).Append("\n");
    	        foreach (Network_user tempObjNetwork_user in this.Network_user)
        	    {
        	         res.Append(tempObjNetwork_user.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Notificaciones !=null && this.Notificaciones.Count>0)
			{
	            res.Append("###Notificaciones\n");
    	        res.Append(this.Notificaciones[0].getColumnNames()).Append("\n");
    	        foreach (Notificaciones tempObjNotificaciones in this.Notificaciones)
        	    {
        	         res.Append(tempObjNotificaciones.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Player_data !=null && this.Player_data.Count>0)
			{
	            res.Append("###Player_data\n");
    	        res.Append(this.Player_data[0].getColumnNames()).Append("\n");
    	        foreach (Player_data tempObjPlayer_data in this.Player_data)
        	    {
        	         res.Append(tempObjPlayer_data.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Post_tutorial_state !=null && this.Post_tutorial_state.Count>0)
			{
	            res.Append("###Post_tutorial_state\n");
    	        res.Append(this.Post_tutorial_state[0].getColumnNames()).Append("\n");
    	        foreach (Post_tutorial_state tempObjPost_tutorial_state in this.Post_tutorial_state)
        	    {
        	         res.Append(tempObjPost_tutorial_state.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Radio_station_song !=null && this.Radio_station_song.Count>0)
			{
	            res.Append("###Radio_station_song\n");
    	        res.Append(this.Radio_station_song[0].getColumnNames()).Append("\n");
    	        foreach (Radio_station_song tempObjRadio_station_song in this.Radio_station_song)
        	    {
        	         res.Append(tempObjRadio_station_song.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Radio_station_subscribed !=null && this.Radio_station_subscribed.Count>0)
			{
	            res.Append("###Radio_station_subscribed\n");
    	        res.Append(this.Radio_station_subscribed[0].getColumnNames()).Append("\n");
    	        foreach (Radio_station_subscribed tempObjRadio_station_subscribed in this.Radio_station_subscribed)
        	    {
        	         res.Append(tempObjRadio_station_subscribed.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			// Savegame section, written only when the list was filled on the dynamic side.
			if(this.Savegame !=null && this.Savegame.Count>0)
			{
	            res.Append("###Savegame\n");
    	        res.Append(this.Savegame[0].getColumnNames()).Append("\n");
    	        foreach (Savegame tempObjSavegame in this.Savegame)
        	    {
        	         res.Append(tempObjSavegame.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Situation_card_discovery !=null && this.Situation_card_discovery.Count>0)
			{
	            res.Append("###Situation_card_discovery\n");
    	        res.Append(this.Situation_card_discovery[0].getColumnNames()).Append("\n");
    	        foreach (Situation_card_discovery tempObjSituation_card_discovery in this.Situation_card_discovery)
        	    {
        	         res.Append(tempObjSituation_card_discovery.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Social_network !=null && this.Social_network.Count>0)
			{
	            res.Append("###Social_network\n");
    	        res.Append(this.Social_network[0].getColumnNames()).Append("\n");
    	        foreach (Social_network tempObjSocial_network in this.Social_network)
        	    {
        	         res.Append(tempObjSocial_network.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Social_network_friend !=null && this.Social_network_friend.Count>0)
			{
	            res.Append("###Social_network_friend\n");
    	        res.Append(this.Social_network_friend[0].getColumnNames()).Append("\n");
    	        foreach (Social_network_friend tempObjSocial_network_friend in this.Social_network_friend)
        	    {
        	         res.Append(tempObjSocial_network_friend.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Story !=null && this.Story.Count>0)
			{
	            res.Append("###Story\n");
    	        res.Append(this.Story[0].getColumnNames()).Append("\n");
    	        foreach (Story tempObjStory in this.Story)
        	    {
        	         res.Append(tempObjStory.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Talent_tree_owned !=null && this.Talent_tree_owned.Count>0)
			{
	            res.Append("###Talent_tree_owned\n");
    	        res.Append(this.Talent_tree_owned[0].getColumnNames()).Append("\n");
    	        foreach (Talent_tree_owned tempObjTalent_tree_owned in this.Talent_tree_owned)
        	    {
        	         res.Append(tempObjTalent_tree_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Technology_owned !=null && this.Technology_owned.Count>0)
			{
	            res.Append("###Technology_owned\n");
    	        res.Append(this.Technology_owned[0].getColumnNames()).Append("\n");
    	        foreach (Technology_owned tempObjTechnology_owned in this.Technology_owned)
        	    {
        	         res.Append(tempObjTechnology_owned.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video !=null && this.Video.Count>0)
			{
	            res.Append("###Video\n");
    	        res.Append(this.Video[0].getColumnNames()).Append("\n");
    	        foreach (Video tempObjVideo in this.Video)
        	    {
        	         res.Append(tempObjVideo.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video_adecuantion_hint !=null && this.Video_adecuantion_hint.Count>0)
			{
	            res.Append("###Video_adecuantion_hint\n");
    	        res.Append(this.Video_adecuantion_hint[0].getColumnNames()).Append("\n");
    	        foreach (Video_adecuantion_hint tempObjVideo_adecuantion_hint in this.Video_adecuantion_hint)
        	    {
        	         res.Append(tempObjVideo_adecuantion_hint.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video_comment !=null && this.Video_comment.Count>0)
			{
	            res.Append("###Video_comment\n");
    	        res.Append(this.Video_comment[0].getColumnNames()).Append("\n");
    	        foreach (Video_comment tempObjVideo_comment in this.Video_comment)
        	    {
        	         res.Append(tempObjVideo_comment.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Video_instrument_tactic !=null && this.Video_instrument_tactic.Count>0)
			{
	            res.Append("###Video_instrument_tactic\n");
    	        res.Append(this.Video_instrument_tactic[0].getColumnNames()).Append("\n");
    	        foreach (Video_instrument_tactic tempObjVideo_instrument_tactic in this.Video_instrument_tactic)
        	    {
        	         res.Append(tempObjVideo_instrument_tactic.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			if(this.Youtuber !=null && this.Youtuber.Count>0)
			{
	            res.Append("###Youtuber\n");
    	        res.Append(this.Youtuber[0].getColumnNames()).Append("\n");
    	        foreach (Youtuber tempObjYoutuber in this.Youtuber)
        	    {
        	         res.Append(tempObjYoutuber.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            
			
			// Last section; parse does not depend on section order, because each section names its
			// own table.
			if(this.Youtuber_skill !=null && this.Youtuber_skill.Count>0)
			{
	            res.Append("###Youtuber_skill\n");
    	        res.Append(this.Youtuber_skill[0].getColumnNames()).Append("\n");
    	        foreach (Youtuber_skill tempObjYoutuber_skill in this.Youtuber_skill)
        	    {
        	         res.Append(tempObjYoutuber_skill.formatData()).Append("\n");
        	    }
	            res.Append("\n");
            }
            

			// Example: a list holding only two Cloth_item rows gives ###Cloth_item, the header
			// line, the two row lines, each ending in \n, then one more \n.
			return res.ToString();
		}

		/// <summary>
		/// Convierte una tabla en lista concreta dependiendo del nombre de la tabla
		/// </summary>
		/// <param name="currentTable">Filas</param>
		/// <param name="currentTableName">Nombre de la tabla</param>
		private void convertTable(List<DAOData> currentTable, string currentTableName)
		{
			// Maps the section name to the field that receives its rows; a name with no case is
			// dropped without error, and a second section with the same name replaces the first
			// list.
			switch(currentTableName)
			{
                case "Action_card":
                    // ConvertAll builds a new typed list by casting each DAOData; the cast holds
                    // because parse created every row with getObjectTable for this same name.
                    this.Action_card = currentTable.ConvertAll<Action_card>((DAOData x) =>
                    {
                        return (Action_card)x;
                    });
                    break;
                case "Adecuation_instrument_genre":
                    this.Adecuation_instrument_genre = currentTable.ConvertAll<Adecuation_instrument_genre>((DAOData x) =>
                    {
                        return (Adecuation_instrument_genre)x;
                    });
                    break;
                case "Cloth_item":
                    this.Cloth_item = currentTable.ConvertAll<Cloth_item>((DAOData x) =>
                    {
                        return (Cloth_item)x;
                    });
                    break;
                case "Cocina_ingrediente_adecuacion":
                    this.Cocina_ingrediente_adecuacion = currentTable.ConvertAll<Cocina_ingrediente_adecuacion>((DAOData x) =>
                    {
                        return (Cocina_ingrediente_adecuacion)x;
                    });
                    break;
                case "Cocina_ingrediente_data":
                    this.Cocina_ingrediente_data = currentTable.ConvertAll<Cocina_ingrediente_data>((DAOData x) =>
                    {
                        return (Cocina_ingrediente_data)x;
                    });
                    break;
                case "Cocina_ingrediente_gastronomia_adecuacion":
                    this.Cocina_ingrediente_gastronomia_adecuacion = currentTable.ConvertAll<Cocina_ingrediente_gastronomia_adecuacion>((DAOData x) =>
                    {
                        return (Cocina_ingrediente_gastronomia_adecuacion)x;
                    });
                    break;
                case "Cocina_minijuego_tema_alimento":
                    this.Cocina_minijuego_tema_alimento = currentTable.ConvertAll<Cocina_minijuego_tema_alimento>((DAOData x) =>
                    {
                        return (Cocina_minijuego_tema_alimento)x;
                    });
                    break;
                case "Cocina_receta_default":
                    this.Cocina_receta_default = currentTable.ConvertAll<Cocina_receta_default>((DAOData x) =>
                    {
                        return (Cocina_receta_default)x;
                    });
                    break;
                case "Cocina_receta_especial":
                    this.Cocina_receta_especial = currentTable.ConvertAll<Cocina_receta_especial>((DAOData x) =>
                    {
                        return (Cocina_receta_especial)x;
                    });
                    break;
                case "Cocina_receta_resultado_adecuacion":
                    this.Cocina_receta_resultado_adecuacion = currentTable.ConvertAll<Cocina_receta_resultado_adecuacion>((DAOData x) =>
                    {
                        return (Cocina_receta_resultado_adecuacion)x;
                    });
                    break;
                case "Cocina_utensilio_data":
                    this.Cocina_utensilio_data = currentTable.ConvertAll<Cocina_utensilio_data>((DAOData x) =>
                    {
                        return (Cocina_utensilio_data)x;
                    });
                    break;
                case "Cocina_utensilio_gastronomia_adecuacion":
                    this.Cocina_utensilio_gastronomia_adecuacion = currentTable.ConvertAll<Cocina_utensilio_gastronomia_adecuacion>((DAOData x) =>
                    {
                        return (Cocina_utensilio_gastronomia_adecuacion)x;
                    });
                    break;
                case "Cocina_utensilio_skill":
                    this.Cocina_utensilio_skill = currentTable.ConvertAll<Cocina_utensilio_skill>((DAOData x) =>
                    {
                        return (Cocina_utensilio_skill)x;
                    });
                    break;
                case "Collaborator_keys":
                    this.Collaborator_keys = currentTable.ConvertAll<Collaborator_keys>((DAOData x) =>
                    {
                        return (Collaborator_keys)x;
                    });
                    break;
                case "Collaborator_performance_feedback":
                    this.Collaborator_performance_feedback = currentTable.ConvertAll<Collaborator_performance_feedback>((DAOData x) =>
                    {
                        return (Collaborator_performance_feedback)x;
                    });
                    break;
                case "Collaborator_salary":
                    this.Collaborator_salary = currentTable.ConvertAll<Collaborator_salary>((DAOData x) =>
                    {
                        return (Collaborator_salary)x;
                    });
                    break;
                case "Comment_report_data":
                    this.Comment_report_data = currentTable.ConvertAll<Comment_report_data>((DAOData x) =>
                    {
                        return (Comment_report_data)x;
                    });
                    break;
                case "Company_data":
                    this.Company_data = currentTable.ConvertAll<Company_data>((DAOData x) =>
                    {
                        return (Company_data)x;
                    });
                    break;
                case "Course":
                    this.Course = currentTable.ConvertAll<Course>((DAOData x) =>
                    {
                        return (Course)x;
                    });
                    break;
                case "Decoration_item":
                    this.Decoration_item = currentTable.ConvertAll<Decoration_item>((DAOData x) =>
                    {
                        return (Decoration_item)x;
                    });
                    break;
                case "Event_data":
                    this.Event_data = currentTable.ConvertAll<Event_data>((DAOData x) =>
                    {
                        return (Event_data)x;
                    });
                    break;
                case "Food_data":
                    this.Food_data = currentTable.ConvertAll<Food_data>((DAOData x) =>
                    {
                        return (Food_data)x;
                    });
                    break;
                case "Game_balance":
                    this.Game_balance = currentTable.ConvertAll<Game_balance>((DAOData x) =>
                    {
                        return (Game_balance)x;
                    });
                    break;
                case "Game_balance_channels":
                    this.Game_balance_channels = currentTable.ConvertAll<Game_balance_channels>((DAOData x) =>
                    {
                        return (Game_balance_channels)x;
                    });
                    break;
                case "Game_balance_minigame":
                    this.Game_balance_minigame = currentTable.ConvertAll<Game_balance_minigame>((DAOData x) =>
                    {
                        return (Game_balance_minigame)x;
                    });
                    break;
                case "Game_balance_narrativa":
                    this.Game_balance_narrativa = currentTable.ConvertAll<Game_balance_narrativa>((DAOData x) =>
                    {
                        return (Game_balance_narrativa)x;
                    });
                    break;
                case "Gaming_game_default":
                    this.Gaming_game_default = currentTable.ConvertAll<Gaming_game_default>((DAOData x) =>
                    {
                        return (Gaming_game_default)x;
                    });
                    break;
                case "Gaming_genre":
                    this.Gaming_genre = currentTable.ConvertAll<Gaming_genre>((DAOData x) =>
                    {
                        return (Gaming_genre)x;
                    });
                    break;
                case "Gaming_name_generation":
                    this.Gaming_name_generation = currentTable.ConvertAll<Gaming_name_generation>((DAOData x) =>
                    {
                        return (Gaming_name_generation)x;
                    });
                    break;
                case "Gaming_platform":
                    this.Gaming_platform = currentTable.ConvertAll<Gaming_platform>((DAOData x) =>
                    {
                        return (Gaming_platform)x;
                    });
                    break;
                case "Instrument_data":
                    this.Instrument_data = currentTable.ConvertAll<Instrument_data>((DAOData x) =>
                    {
                        return (Instrument_data)x;
                    });
                    break;
                case "Jobs_data":
                    this.Jobs_data = currentTable.ConvertAll<Jobs_data>((DAOData x) =>
                    {
                        return (Jobs_data)x;
                    });
                    break;
                case "Life_objective":
                    this.Life_objective = currentTable.ConvertAll<Life_objective>((DAOData x) =>
                    {
                        return (Life_objective)x;
                    });
                    break;
                case "Mini_historia":
                    this.Mini_historia = currentTable.ConvertAll<Mini_historia>((DAOData x) =>
                    {
                        return (Mini_historia)x;
                    });
                    break;
                case "Mission_data":
                    this.Mission_data = currentTable.ConvertAll<Mission_data>((DAOData x) =>
                    {
                        return (Mission_data)x;
                    });
                    break;
                case "Mission_life_data":
                    this.Mission_life_data = currentTable.ConvertAll<Mission_life_data>((DAOData x) =>
                    {
                        return (Mission_life_data)x;
                    });
                    break;
                case "Mission_life_reward":
                    this.Mission_life_reward = currentTable.ConvertAll<Mission_life_reward>((DAOData x) =>
                    {
                        return (Mission_life_reward)x;
                    });
                    break;
                case "Moral_system_actions_data":
                    this.Moral_system_actions_data = currentTable.ConvertAll<Moral_system_actions_data>((DAOData x) =>
                    {
                        return (Moral_system_actions_data)x;
                    });
                    break;
                case "Moral_system_data":
                    this.Moral_system_data = currentTable.ConvertAll<Moral_system_data>((DAOData x) =>
                    {
                        return (Moral_system_data)x;
                    });
                    break;
                case "Music_song_artist":
                    this.Music_song_artist = currentTable.ConvertAll<Music_song_artist>((DAOData x) =>
                    {
                        return (Music_song_artist)x;
                    });
                    break;
                case "Music_song_default":
                    this.Music_song_default = currentTable.ConvertAll<Music_song_default>((DAOData x) =>
                    {
                        return (Music_song_default)x;
                    });
                    break;
                case "Music_song_price_data":
                    this.Music_song_price_data = currentTable.ConvertAll<Music_song_price_data>((DAOData x) =>
                    {
                        return (Music_song_price_data)x;
                    });
                    break;
                case "Network":
                    this.Network = currentTable.ConvertAll<Network>((DAOData x) =>
                    {
                        return (Network)x;
                    });
                    break;
                case "Npc_cross_actions":
                    this.Npc_cross_actions = currentTable.ConvertAll<Npc_cross_actions>((DAOData x) =>
                    {
                        return (Npc_cross_actions)x;
                    });
                    break;
                case "Npc_proactive_actions":
                    this.Npc_proactive_actions = currentTable.ConvertAll<Npc_proactive_actions>((DAOData x) =>
                    {
                        return (Npc_proactive_actions)x;
                    });
                    break;
                case "Npc_response_action":
                    this.Npc_response_action = currentTable.ConvertAll<Npc_response_action>((DAOData x) =>
                    {
                        return (Npc_response_action)x;
                    });
                    break;
                case "Radio_station_data":
                    this.Radio_station_data = currentTable.ConvertAll<Radio_station_data>((DAOData x) =>
                    {
                        return (Radio_station_data)x;
                    });
                    break;
                case "Royalty_data":
                    this.Royalty_data = currentTable.ConvertAll<Royalty_data>((DAOData x) =>
                    {
                        return (Royalty_data)x;
                    });
                    break;
                case "Situation_card":
                    this.Situation_card = currentTable.ConvertAll<Situation_card>((DAOData x) =>
                    {
                        return (Situation_card)x;
                    });
                    break;
                case "Socialmedia_publication_data":
                    this.Socialmedia_publication_data = currentTable.ConvertAll<Socialmedia_publication_data>((DAOData x) =>
                    {
                        return (Socialmedia_publication_data)x;
                    });
                    break;
                case "Socialmedia_publish_data":
                    this.Socialmedia_publish_data = currentTable.ConvertAll<Socialmedia_publish_data>((DAOData x) =>
                    {
                        return (Socialmedia_publish_data)x;
                    });
                    break;
                case "Story_data":
                    this.Story_data = currentTable.ConvertAll<Story_data>((DAOData x) =>
                    {
                        return (Story_data)x;
                    });
                    break;
                case "Talent_tree":
                    this.Talent_tree = currentTable.ConvertAll<Talent_tree>((DAOData x) =>
                    {
                        return (Talent_tree)x;
                    });
                    break;
                case "Technology_item":
                    this.Technology_item = currentTable.ConvertAll<Technology_item>((DAOData x) =>
                    {
                        return (Technology_item)x;
                    });
                    break;
                case "Tickets_price_followers":
                    this.Tickets_price_followers = currentTable.ConvertAll<Tickets_price_followers>((DAOData x) =>
                    {
                        return (Tickets_price_followers)x;
                    });
                    break;
                case "Video_editor_effects":
                    this.Video_editor_effects = currentTable.ConvertAll<Video_editor_effects>((DAOData x) =>
                    {
                        return (Video_editor_effects)x;
                    });
                    break;
                case "Video_type":
                    this.Video_type = currentTable.ConvertAll<Video_type>((DAOData x) =>
                    {
                        return (Video_type)x;
                    });
                    break;
                case "Video_type_adecuacion":
                    this.Video_type_adecuacion = currentTable.ConvertAll<Video_type_adecuacion>((DAOData x) =>
                    {
                        return (Video_type_adecuacion)x;
                    });
                    break;
                // Dynamic-group names follow; this case list mirrors getObjectTable, so a table
                // added to one switch and not the other is either never created or never stored.
                case "Action_card_owned":
                    this.Action_card_owned = currentTable.ConvertAll<Action_card_owned>((DAOData x) =>
                    {
                        return (Action_card_owned)x;
                    });
                    break;
                case "Agenda":
                    this.Agenda = currentTable.ConvertAll<Agenda>((DAOData x) =>
                    {
                        return (Agenda)x;
                    });
                    break;
                case "Avatar_piece":
                    this.Avatar_piece = currentTable.ConvertAll<Avatar_piece>((DAOData x) =>
                    {
                        return (Avatar_piece)x;
                    });
                    break;
                case "Castig":
                    this.Castig = currentTable.ConvertAll<Castig>((DAOData x) =>
                    {
                        return (Castig)x;
                    });
                    break;
                case "Channel":
                    this.Channel = currentTable.ConvertAll<Channel>((DAOData x) =>
                    {
                        return (Channel)x;
                    });
                    break;
                case "Channel_stats":
                    this.Channel_stats = currentTable.ConvertAll<Channel_stats>((DAOData x) =>
                    {
                        return (Channel_stats)x;
                    });
                    break;
                case "Cloth_owned":
                    this.Cloth_owned = currentTable.ConvertAll<Cloth_owned>((DAOData x) =>
                    {
                        return (Cloth_owned)x;
                    });
                    break;
                case "Cocina_desafio_data":
                    this.Cocina_desafio_data = currentTable.ConvertAll<Cocina_desafio_data>((DAOData x) =>
                    {
                        return (Cocina_desafio_data)x;
                    });
                    break;
                case "Cocina_ingrediente_owned":
                    this.Cocina_ingrediente_owned = currentTable.ConvertAll<Cocina_ingrediente_owned>((DAOData x) =>
                    {
                        return (Cocina_ingrediente_owned)x;
                    });
                    break;
                case "Cocina_ingrediente_tienda":
                    this.Cocina_ingrediente_tienda = currentTable.ConvertAll<Cocina_ingrediente_tienda>((DAOData x) =>
                    {
                        return (Cocina_ingrediente_tienda)x;
                    });
                    break;
                case "Cocina_receta":
                    this.Cocina_receta = currentTable.ConvertAll<Cocina_receta>((DAOData x) =>
                    {
                        return (Cocina_receta)x;
                    });
                    break;
                case "Cocina_receta_owned":
                    this.Cocina_receta_owned = currentTable.ConvertAll<Cocina_receta_owned>((DAOData x) =>
                    {
                        return (Cocina_receta_owned)x;
                    });
                    break;
                case "Cocina_utensilio_owned":
                    this.Cocina_utensilio_owned = currentTable.ConvertAll<Cocina_utensilio_owned>((DAOData x) =>
                    {
                        return (Cocina_utensilio_owned)x;
                    });
                    break;
                case "Collaborator_contract":
                    this.Collaborator_contract = currentTable.ConvertAll<Collaborator_contract>((DAOData x) =>
                    {
                        return (Collaborator_contract)x;
                    });
                    break;
                case "Company":
                    this.Company = currentTable.ConvertAll<Company>((DAOData x) =>
                    {
                        return (Company)x;
                    });
                    break;
                case "Concert_data":
                    this.Concert_data = currentTable.ConvertAll<Concert_data>((DAOData x) =>
                    {
                        return (Concert_data)x;
                    });
                    break;
                case "Course_state":
                    this.Course_state = currentTable.ConvertAll<Course_state>((DAOData x) =>
                    {
                        return (Course_state)x;
                    });
                    break;
                case "Decoration_owned":
                    this.Decoration_owned = currentTable.ConvertAll<Decoration_owned>((DAOData x) =>
                    {
                        return (Decoration_owned)x;
                    });
                    break;
                case "Delivery_data":
                    this.Delivery_data = currentTable.ConvertAll<Delivery_data>((DAOData x) =>
                    {
                        return (Delivery_data)x;
                    });
                    break;
                case "Event":
                    this.Event = currentTable.ConvertAll<Event>((DAOData x) =>
                    {
                        return (Event)x;
                    });
                    break;
                case "Exam":
                    this.Exam = currentTable.ConvertAll<Exam>((DAOData x) =>
                    {
                        return (Exam)x;
                    });
                    break;
                case "Food_owned":
                    this.Food_owned = currentTable.ConvertAll<Food_owned>((DAOData x) =>
                    {
                        return (Food_owned)x;
                    });
                    break;
                case "Friend_data":
                    this.Friend_data = currentTable.ConvertAll<Friend_data>((DAOData x) =>
                    {
                        return (Friend_data)x;
                    });
                    break;
                case "Gaming_game":
                    this.Gaming_game = currentTable.ConvertAll<Gaming_game>((DAOData x) =>
                    {
                        return (Gaming_game)x;
                    });
                    break;
                case "Gaming_game_owned":
                    this.Gaming_game_owned = currentTable.ConvertAll<Gaming_game_owned>((DAOData x) =>
                    {
                        return (Gaming_game_owned)x;
                    });
                    break;
                case "Gaming_platforms_owned":
                    this.Gaming_platforms_owned = currentTable.ConvertAll<Gaming_platforms_owned>((DAOData x) =>
                    {
                        return (Gaming_platforms_owned)x;
                    });
                    break;
                case "Instrument_owned":
                    this.Instrument_owned = currentTable.ConvertAll<Instrument_owned>((DAOData x) =>
                    {
                        return (Instrument_owned)x;
                    });
                    break;
                case "Life_objective_count":
                    this.Life_objective_count = currentTable.ConvertAll<Life_objective_count>((DAOData x) =>
                    {
                        return (Life_objective_count)x;
                    });
                    break;
                case "Mini_historia_response":
                    this.Mini_historia_response = currentTable.ConvertAll<Mini_historia_response>((DAOData x) =>
                    {
                        return (Mini_historia_response)x;
                    });
                    break;
                case "Mission":
                    this.Mission = currentTable.ConvertAll<Mission>((DAOData x) =>
                    {
                        return (Mission)x;
                    });
                    break;
                case "Music_song":
                    this.Music_song = currentTable.ConvertAll<Music_song>((DAOData x) =>
                    {
                        return (Music_song)x;
                    });
                    break;
                case "Music_song_owned":
                    this.Music_song_owned = currentTable.ConvertAll<Music_song_owned>((DAOData x) =>
                    {
                        return (Music_song_owned)x;
                    });
                    break;
                case "Narrativa_pasos":
                    this.Narrativa_pasos = currentTable.ConvertAll<Narrativa_pasos>((DAOData x) =>
                    {
                        return (Narrativa_pasos)x;
                    });
                    break;
                case "Network_user":
                    this.Network_user = currentTable.ConvertAll<Network_user>((DAOData x) =>
                    {
                        return (Network_user)x;
                    });
                    break;
                case "Notificaciones":
                    this.Notificaciones = currentTable.ConvertAll<Notificaciones>((DAOData x) =>
                    {
                        return (Notificaciones)x;
                    });
                    break;
                case "Player_data":
                    this.Player_data = currentTable.ConvertAll<Player_data>((DAOData x) =>
                    {
                        return (Player_data)x;
                    });
                    break;
                case "Post_tutorial_state":
                    this.Post_tutorial_state = currentTable.ConvertAll<Post_tutorial_state>((DAOData x) =>
                    {
                        return (Post_tutorial_state)x;
                    });
                    break;
                case "Radio_station_song":
                    this.Radio_station_song = currentTable.ConvertAll<Radio_station_song>((DAOData x) =>
                    {
                        return (Radio_station_song)x;
                    });
                    break;
                case "Radio_station_subscribed":
                    this.Radio_station_subscribed = currentTable.ConvertAll<Radio_station_subscribed>((DAOData x) =>
                    {
                        return (Radio_station_subscribed)x;
                    });
                    break;
                // Savegame rows parsed from save text end up in this field, from which loadGame's
                // load hands them to the Savegame DAO.
                case "Savegame":
                    this.Savegame = currentTable.ConvertAll<Savegame>((DAOData x) =>
                    {
                        return (Savegame)x;
                    });
                    break;
                case "Situation_card_discovery":
                    this.Situation_card_discovery = currentTable.ConvertAll<Situation_card_discovery>((DAOData x) =>
                    {
                        return (Situation_card_discovery)x;
                    });
                    break;
                case "Social_network":
                    this.Social_network = currentTable.ConvertAll<Social_network>((DAOData x) =>
                    {
                        return (Social_network)x;
                    });
                    break;
                case "Social_network_friend":
                    this.Social_network_friend = currentTable.ConvertAll<Social_network_friend>((DAOData x) =>
                    {
                        return (Social_network_friend)x;
                    });
                    break;
                case "Story":
                    this.Story = currentTable.ConvertAll<Story>((DAOData x) =>
                    {
                        return (Story)x;
                    });
                    break;
                case "Talent_tree_owned":
                    this.Talent_tree_owned = currentTable.ConvertAll<Talent_tree_owned>((DAOData x) =>
                    {
                        return (Talent_tree_owned)x;
                    });
                    break;
                case "Technology_owned":
                    this.Technology_owned = currentTable.ConvertAll<Technology_owned>((DAOData x) =>
                    {
                        return (Technology_owned)x;
                    });
                    break;
                case "Video":
                    this.Video = currentTable.ConvertAll<Video>((DAOData x) =>
                    {
                        return (Video)x;
                    });
                    break;
                case "Video_adecuantion_hint":
                    this.Video_adecuantion_hint = currentTable.ConvertAll<Video_adecuantion_hint>((DAOData x) =>
                    {
                        return (Video_adecuantion_hint)x;
                    });
                    break;
                case "Video_comment":
                    this.Video_comment = currentTable.ConvertAll<Video_comment>((DAOData x) =>
                    {
                        return (Video_comment)x;
                    });
                    break;
                case "Video_instrument_tactic":
                    this.Video_instrument_tactic = currentTable.ConvertAll<Video_instrument_tactic>((DAOData x) =>
                    {
                        return (Video_instrument_tactic)x;
                    });
                    break;
                case "Youtuber":
                    this.Youtuber = currentTable.ConvertAll<Youtuber>((DAOData x) =>
                    {
                        return (Youtuber)x;
                    });
                    break;
                // Matching is case-sensitive and exact, so ###youtuber_skill or a trailing space
                // after the name reaches no case.
                case "Youtuber_skill":
                    this.Youtuber_skill = currentTable.ConvertAll<Youtuber_skill>((DAOData x) =>
                    {
                        return (Youtuber_skill)x;
                    });
                    break;

			}
		}

        /// <summary>
        /// Parsea a partir de datos de texto a objetos DAO
        /// </summary>
        /// <param name="data">Textp</param>
        public void parse(string data)
		{
			// currentTable stays null until the first ### line, so any text before it is ignored.
			List<DAOData> currentTable = null;
			string currentTableName = null;
			// Splitting on \n alone and then trimming \r and \n from each piece accepts both LF
			// and CRLF line endings.
			string[] linesData = data.Split("\n".ToCharArray());
			int numberOfFields = 0;
			int numLine = 0;
			// One column map of 100 slots is reused for every table; fillTraductor writes it from
			// each header line and parseData reads it for each row of that table.
			int[] traductorLayout = new int[100];
			bool readingTranslator = false;
			char[] cruft = {'\n', '\r' };
			for(;numLine < linesData.Length; numLine++)
			{
				string linea = linesData[numLine].Trim(cruft);
				// A ### line closes the table being read and opens a new one; everything after the
				// three characters, with only \r and \n trimmed, is the table name.
				if(linea.StartsWith("###"))
				{
					if(currentTable != null)
					{
						// The previous table is converted into its typed field before its name is
						// replaced.
						convertTable(currentTable, currentTableName);
						currentTable = null;
						currentTableName = null;
					}
					currentTable = new List<DAOData>();
					currentTableName = linea.Substring(3);
					// The next non-empty line is the column header rather than data.
					readingTranslator = true;
				}
				else if(currentTable != null && !string.IsNullOrEmpty(linea))
				{
					if(!readingTranslator)
					{
						// Data row: a new object parses the line with the current column map and
						// is kept only when parseData returns true, so rejected rows are dropped
						// without notice.
						DAOData newel = getObjectTable(currentTableName);
						// Unknown table names give null, so their header and rows are skipped,
						// although an empty list still reaches convertTable.
						if(newel != null)
						{
							if(newel.parseData(linea,traductorLayout,numberOfFields))
							{
								currentTable.Add(newel);
							}
						}
					}
					else
					{
						DAOData newel = getObjectTable(currentTableName);
						if(newel != null)
						{
							// The header fills traductorLayout and returns the field count passed
							// to parseData for this table's rows; for an unknown table the count
							// from the previous table stays.
							numberOfFields = newel.fillTraductor(linea,traductorLayout);
						}
					}
					// Cleared after any non-empty line, so only the first line after ### is taken
					// as a header; blank lines, excluded by the condition above, do not use it up.
					readingTranslator = false;
				}
			}

			// The last table has no following ### line, so it is converted here. Example:
			// ###Cloth_item, a header and one row yield a Cloth_item list holding that row if
			// parseData accepts it.
			if(currentTable != null)
			{
				convertTable(currentTable, currentTableName);
				currentTable = null;
				currentTableName = null;
			}
		}
			

		/// <summary>
		/// Factory from table name to a new row object of the matching class, used both to read the
		/// header line and for every data row.
		/// </summary>
		private DAOData getObjectTable(string tablename)
		{
			switch(tablename)
			{
			// Case-sensitive names, the same ones formatData writes and convertTable matches.
			case "Action_card":
				return new Action_card();
			case "Adecuation_instrument_genre":
				return new Adecuation_instrument_genre();
			case "Cloth_item":
				return new Cloth_item();
			case "Cocina_ingrediente_adecuacion":
				return new Cocina_ingrediente_adecuacion();
			case "Cocina_ingrediente_data":
				return new Cocina_ingrediente_data();
			case "Cocina_ingrediente_gastronomia_adecuacion":
				return new Cocina_ingrediente_gastronomia_adecuacion();
			case "Cocina_minijuego_tema_alimento":
				return new Cocina_minijuego_tema_alimento();
			case "Cocina_receta_default":
				return new Cocina_receta_default();
			case "Cocina_receta_especial":
				return new Cocina_receta_especial();
			case "Cocina_receta_resultado_adecuacion":
				return new Cocina_receta_resultado_adecuacion();
			case "Cocina_utensilio_data":
				return new Cocina_utensilio_data();
			case "Cocina_utensilio_gastronomia_adecuacion":
				return new Cocina_utensilio_gastronomia_adecuacion();
			case "Cocina_utensilio_skill":
				return new Cocina_utensilio_skill();
			case "Collaborator_keys":
				return new Collaborator_keys();
			case "Collaborator_performance_feedback":
				return new Collaborator_performance_feedback();
			case "Collaborator_salary":
				return new Collaborator_salary();
			case "Comment_report_data":
				return new Comment_report_data();
			case "Company_data":
				return new Company_data();
			case "Course":
				return new Course();
			case "Decoration_item":
				return new Decoration_item();
			case "Event_data":
				return new Event_data();
			case "Food_data":
				return new Food_data();
			case "Game_balance":
				return new Game_balance();
			case "Game_balance_channels":
				return new Game_balance_channels();
			case "Game_balance_minigame":
				return new Game_balance_minigame();
			case "Game_balance_narrativa":
				return new Game_balance_narrativa();
			case "Gaming_game_default":
				return new Gaming_game_default();
			case "Gaming_genre":
				return new Gaming_genre();
			case "Gaming_name_generation":
				return new Gaming_name_generation();
			case "Gaming_platform":
				return new Gaming_platform();
			case "Instrument_data":
				return new Instrument_data();
			case "Jobs_data":
				return new Jobs_data();
			case "Life_objective":
				return new Life_objective();
			case "Mini_historia":
				return new Mini_historia();
			case "Mission_data":
				return new Mission_data();
			case "Mission_life_data":
				return new Mission_life_data();
			case "Mission_life_reward":
				return new Mission_life_reward();
			case "Moral_system_actions_data":
				return new Moral_system_actions_data();
			case "Moral_system_data":
				return new Moral_system_data();
			case "Music_song_artist":
				return new Music_song_artist();
			case "Music_song_default":
				return new Music_song_default();
			case "Music_song_price_data":
				return new Music_song_price_data();
			case "Network":
				return new Network();
			case "Npc_cross_actions":
				return new Npc_cross_actions();
			case "Npc_proactive_actions":
				return new Npc_proactive_actions();
			case "Npc_response_action":
				return new Npc_response_action();
			case "Radio_station_data":
				return new Radio_station_data();
			case "Royalty_data":
				return new Royalty_data();
			case "Situation_card":
				return new Situation_card();
			case "Socialmedia_publication_data":
				return new Socialmedia_publication_data();
			case "Socialmedia_publish_data":
				return new Socialmedia_publish_data();
			case "Story_data":
				return new Story_data();
			case "Talent_tree":
				return new Talent_tree();
			case "Technology_item":
				return new Technology_item();
			case "Tickets_price_followers":
				return new Tickets_price_followers();
			case "Video_editor_effects":
				return new Video_editor_effects();
			case "Video_type":
				return new Video_type();
			case "Video_type_adecuacion":
				return new Video_type_adecuacion();
			// Dynamic-group row types start here; both groups can appear in one text, since parse
			// does not check which group a section belongs to.
			case "Action_card_owned":
				return new Action_card_owned();
			case "Agenda":
				return new Agenda();
			case "Avatar_piece":
				return new Avatar_piece();
			case "Castig":
				return new Castig();
			case "Channel":
				return new Channel();
			case "Channel_stats":
				return new Channel_stats();
			case "Cloth_owned":
				return new Cloth_owned();
			case "Cocina_desafio_data":
				return new Cocina_desafio_data();
			case "Cocina_ingrediente_owned":
				return new Cocina_ingrediente_owned();
			case "Cocina_ingrediente_tienda":
				return new Cocina_ingrediente_tienda();
			case "Cocina_receta":
				return new Cocina_receta();
			case "Cocina_receta_owned":
				return new Cocina_receta_owned();
			case "Cocina_utensilio_owned":
				return new Cocina_utensilio_owned();
			case "Collaborator_contract":
				return new Collaborator_contract();
			case "Company":
				return new Company();
			case "Concert_data":
				return new Concert_data();
			case "Course_state":
				return new Course_state();
			case "Decoration_owned":
				return new Decoration_owned();
			case "Delivery_data":
				return new Delivery_data();
			case "Event":
				return new Event();
			case "Exam":
				return new Exam();
			case "Food_owned":
				return new Food_owned();
			case "Friend_data":
				return new Friend_data();
			case "Gaming_game":
				return new Gaming_game();
			case "Gaming_game_owned":
				return new Gaming_game_owned();
			case "Gaming_platforms_owned":
				return new Gaming_platforms_owned();
			case "Instrument_owned":
				return new Instrument_owned();
			case "Life_objective_count":
				return new Life_objective_count();
			case "Mini_historia_response":
				return new Mini_historia_response();
			case "Mission":
				return new Mission();
			case "Music_song":
				return new Music_song();
			case "Music_song_owned":
				return new Music_song_owned();
			case "Narrativa_pasos":
				return new Narrativa_pasos();
			case "Network_user":
				return new Network_user();
			case "Notificaciones":
				return new Notificaciones();
			case "Player_data":
				return new Player_data();
			case "Post_tutorial_state":
				return new Post_tutorial_state();
			case "Radio_station_song":
				return new Radio_station_song();
			case "Radio_station_subscribed":
				return new Radio_station_subscribed();
			case "Savegame":
				return new Savegame();
			case "Situation_card_discovery":
				return new Situation_card_discovery();
			case "Social_network":
				return new Social_network();
			case "Social_network_friend":
				return new Social_network_friend();
			case "Story":
				return new Story();
			case "Talent_tree_owned":
				return new Talent_tree_owned();
			case "Technology_owned":
				return new Technology_owned();
			case "Video":
				return new Video();
			case "Video_adecuantion_hint":
				return new Video_adecuantion_hint();
			case "Video_comment":
				return new Video_comment();
			case "Video_instrument_tactic":
				return new Video_instrument_tactic();
			case "Youtuber":
				return new Youtuber();
			case "Youtuber_skill":
				return new Youtuber_skill();
			}
			// Any other name returns null, which parse treats as a table to skip.
			return null;
		}




	}


	

}
}
